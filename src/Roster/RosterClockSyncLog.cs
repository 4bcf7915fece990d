using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Integrate.Domain.Enums;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a log entry for a synchronised pair of events
/// </summary>
[Table("ClockSyncLog", Schema = "Roster")]
public class RosterClockSyncLog
{
	[Key]
	public int Id { get; set; }
	/// <summary>
	/// Points at a RosterClockSync row; many log rows can share one sync.
	/// </summary>
	public int ClockSyncId { get; set; }
	public ClockSyncLogLevelEnum Level { get; set; }
	public DateTime Timestamp { get; set; }
	public string? Message { get; set; }
}
