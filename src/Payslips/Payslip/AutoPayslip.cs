using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Payslip;

/// <summary>
/// Represents a record to manage the auto payslip process.
/// </summary>
[Table("AutoPayslip", Schema = "Payslips")]
public class AutoPayslip
{
	public Guid Id { get; set; }
	public Guid AccountId { get; set; }
	/// <summary>
	/// PayrollDate is a string, matching the payroll date format used on other payslip tables.
	/// </summary>
	public string? PayrollDate { get; set; }
	public int EmployeeId { get; set; }
}
