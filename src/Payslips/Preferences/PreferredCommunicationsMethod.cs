using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Preferences;

/// <summary>
/// Represents the preferred communications method used for Wise Up/Payslips integration.
/// </summary>
[Table("PrefCommsMethod", Schema = "Payslips")]
public class PreferredCommunicationsMethod
{
	[Key]
	public byte Id { get; set; }
	public string? Name { get; set; }
}
