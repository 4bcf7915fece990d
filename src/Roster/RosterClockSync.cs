/*
 * Maps each Roster.ClockSync row, one employee's clock event, onto this class. Its clock type uses
 * ClockSyncTypeEnum, and it has optional schedule, shift and site links. In and out times are kept
 * separately, each with a client time, an adjusted time and an authenticity flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Integrate.Domain.Enums;


namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a synchronised pair of schedule events (in/out)
/// </summary>
[Table("ClockSync", Schema = "Roster")]
public class RosterClockSync
{
	/// <summary>
	/// Empty public constructor, which EF Core can also use to create instances when it loads rows.
	/// </summary>
	public RosterClockSync()
	{
	}

	[Key]
	public int Id { get; set; }
	public int EmployeeId { get; set; }
	public DateTime Timestamp { get; set; }
	public ClockSyncTypeEnum ClockTypeId { get; set; }
	public int? ScheduleId { get; set; }
	public int? ShiftId { get; set; }
	public int? SiteId { get; set; }
	/// <summary>
	/// Year, Month and Day are separate ints, and nothing in this class keeps them in step with the
	/// DateTime fields of the same row.
	/// </summary>
	public int Year { get; set; }
	public int Month { get; set; }
	public int Day { get; set; }
	public DateTime ClientDate { get; set; }
	public DateTime? ClientInDate { get; set; }
	public DateTime? AdjustedInDate { get; set; }
	public bool? InIsAuthentic { get; set; }
	public DateTime? ClientOutDate { get; set; }
	public DateTime? AdjustedOutDate { get; set; }
	public bool? OutIsAuthentic { get; set; }
	public DateTime? DateProcessed { get; set; }
}
