/*
 * Maps Roster.Schedule rows, which link one employee to a shift and a location. Each row has
 * planned in and out times and nullable actual times.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents an employee schedule event at a specific location
/// </summary>
[Table("Schedule", Schema = "Roster")]
public class RosterSchedule
{
	[Key]
	public int Id { get; set; }
	public int EmployeeId { get; set; }
	public int ShiftId { get; set; }
	public int LocationId { get; set; }
	public DateTime ScheduleInDate { get; set; }
	public DateTime ScheduleOutDate { get; set; }
	public DateTime? ActualInDate { get; set; }
	public DateTime? ActualOutDate { get; set; }
	public string? Instruction { get; set; }
	public bool? IsDispute { get; set; }
	/// <summary>
	/// Decimal hours allow fractions, for example 7.5 hours.
	/// </summary>
	public decimal ShiftHours { get; set; }
	public decimal OverShortHours { get; set; }
	/// <summary>
	/// The year, month, day and week values are stored apart from the dates. Being bytes, month,
	/// day and weeks can only hold values from 0 to 255.
	/// </summary>
	public int Year { get; set; }
	public byte Month { get; set; }
	public byte Day { get; set; }
	public byte StartWeek { get; set; }
	public byte EndWeek { get; set; }
	public bool IsManual { get; set; }
	public DateTime? DateOverride { get; set; }
}
