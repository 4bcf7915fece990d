using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Payslip;

/// <summary>
/// Represents a record of a viewed payslip.
/// </summary>
[Table("PayslipView", Schema = "Payslips")]
public class PayslipView
{
	public Guid Id { get; set; }
	public Guid AccountId { get; set; }
	/// <summary>
	/// One row is written per view, so the same account and payroll date can appear many times.
	/// </summary>
	public string? PayrollDate { get; set; }
	public DateTime DateViewed { get; set; }
}
