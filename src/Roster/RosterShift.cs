/*
 * Maps Roster.Shift rows, the shift definitions of one employer. Each shift has optional start and
 * end times and a whole count of break minutes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a shift set-up including shift times, paid breaks, hours, etc.
/// </summary>
[Table("Shift", Schema = "Roster")]
public class RosterShift
{
	[Key]
	public int Id { get; set; }
	public int EmployerId { get; set; }
	public string? Code { get; set; }
	public string? Description { get; set; }
	public string? RowClass { get; set; }
	/// <summary>
	/// These are nullable TimeSpans, and this class does not reject an end before the start, for
	/// example a start of 22:00 and an end of 06:00.
	/// </summary>
	public TimeSpan? StartTime { get; set; }
	public TimeSpan? EndTime { get; set; }
	public decimal? Weighting { get; set; }
	public bool CanClock { get; set; }
	public bool IsManual { get; set; }
	public bool IsOvertime { get; set; }
	public int BreakMinutes { get; set; }
}
