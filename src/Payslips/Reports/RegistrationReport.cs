using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Reports;

/// <summary>
/// Represents an employer's view of a registration report requiring action - for the Wise Up/Payslips integration.
/// </summary>
[Table("RegistrationReport", Schema = "Payslips")]
public class RegistrationReport
{
	public Guid Id { get; set; }
	public int EmployerId { get; set; }
	/// <summary>
	/// LogicalName and PhysicalName are both kept, so a report can be shown by one name and stored
	/// by another.
	/// </summary>
	public string? LogicalName { get; set; }
	public string? PhysicalName { get; set; }
}
