/*
 * Maps Payslips.InfoRecord rows, each holding one field value for an employer, an employee and a
 * payroll date. The date, field number and value are all strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Payslip;

/// <summary>
/// Represents a payslip information record.
/// </summary>
[Table("InfoRecord", Schema = "Payslips")]
public class InfoRecord
{
	[Key]
	public int Id { get; set; }
	public int EmployerId { get; set; }
	public int EmployeeId { get; set; }
	public string? PayrollDate { get; set; }
	public string? ColumnLocation { get; set; }
	public string? FieldNo { get; set; }
	public string? FieldValue { get; set; }
}
