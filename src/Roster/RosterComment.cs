using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Integrate.Domain.Roster;

/// <summary>
/// A comment attached to a schedule for discussing variances, etc.
/// </summary>
[Table("Comment", Schema = "Roster")]
public class RosterComment
{
	[Key]
	public int Id { get; set; }
	public int ScheduleId { get; set; }
	public DateTime Timestamp { get; set; }
	public string? CreatedBy { get; set; }
	public string? Comment { get; set; }
}
