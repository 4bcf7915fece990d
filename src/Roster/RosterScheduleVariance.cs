using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// A variance attached to a schedule and a comment for accepting or rejecting the variance.
/// </summary>
[Table("ScheduleVariance", Schema = "Roster")]
public class RosterScheduleVariance
{
	[Key]
	public int Id { get; set; }
	/// <summary>
	/// Links a schedule to a variance; CommentId is null until a comment is attached.
	/// </summary>
	public int ScheduleId { get; set; }
	public int VarianceId { get; set; }
	public DateTime DateCreated { get; set; }
	/// <summary>
	/// DateActioned and UserActioned stay null until the variance is accepted or rejected.
	/// </summary>
	public DateTime? DateActioned { get; set; }
	public string? UserActioned { get; set; }
	public int? CommentId { get; set; }
}
