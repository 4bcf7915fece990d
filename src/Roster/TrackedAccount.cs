using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster;

/// <summary>
/// Represents a tracked user account for Argos notification of schedule uploads
/// </summary>
[Table("TrackedAccount", Schema = "Roster")]
public class TrackedAccount
{
	[Key]
	public Guid Id { get; set; }
	public int TrackingDistance { get; set; }
}
