/*
 * Maps each clock event in Roster.Clock to a schedule through ScheduleId. Coordinates, variance,
 * image and export date are nullable, so an event can be stored without them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a clock in/out event for a schedule
/// </summary>
[Table("Clock", Schema = "Roster")]
public class RosterClock
{
	[Key]
	public int Id { get; set; }
	public int ScheduleId { get; set; }
	public byte ClockTypeId { get; set; }
	public DateTime ClockDate { get; set; }
	/// <summary>
	/// Decimal keeps coordinates exactly as stored, with no binary rounding.
	/// </summary>
	public decimal? Latitude { get; set; }
	public decimal? Longitude { get; set; }
	public decimal? Variance { get; set; }
	public bool IsAuthentic { get; set; }
	public Guid? ImageId { get; set; }
	public DateTime? DateExportedToErdm { get; set; }
}
