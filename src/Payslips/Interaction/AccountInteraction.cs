using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Interaction;

/// <summary>
/// Represents an account interaction record, traced from object changes (entities being created, modified or deleted).
/// </summary>
[Table("AccountInteraction", Schema = "Payslips")]
public class AccountInteraction
{
	[Key]
	public int Id { get; set; }
	public Guid AccountId { get; set; }
	public DateTime Timestamp { get; set; }
	public int InteractionTypeId { get; set; }
	public string? Summary { get; set; }
	/// <summary>
	/// EntityId is nullable, since not every interaction concerns a specific entity.
	/// </summary>
	public Guid? EntityId { get; set; }
	public string? Action { get; set; }
}
