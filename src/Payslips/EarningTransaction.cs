/*
 * Maps each row of Employer_Earnings, a recorded earning value, onto this class. Its EarningId
 * property reads the Earning_Id column, the same column that Earning uses as its key. Most
 * properties are nullable, so empty columns load as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips;

[Table("Employer_Earnings")]
public class EarningTransaction
{
	[Key]
	[Column("Record_Id")]
	public int Id { get; set; }
	[Column("Earning_Id")]
	public int EarningId { get; set; }
	/// <summary>
	/// With no Column attribute, EF Core maps this to a column of the same name, as it does for
	/// Sign and the UNum and UAlpha properties.
	/// </summary>
	public int ProcessId { get; set; }
	[Column("Employer_Id")]
	public int? EmployerId { get; set; }
	[Column("Employee_Id")]
	public int? EmployeeId { get; set; }
	[Column("Cashbook_Transaction_id")]
	public int? CashbookId { get; set; }
	/// <summary>
	/// Stored as text, so ordering or comparing payroll dates works on strings, not on dates.
	/// </summary>
	[Column("Payroll_Date")]
	public string? PayrollDate { get; set; }
	[Column("Earning_Value")]
	public decimal? GrossValue { get; set; }
	public string? Sign { get; set; }
	[Column("Nett_Value")]
	public decimal? NettValue { get; set; }
	public decimal? UNum1 { get; set; }
	public decimal? UNum2 { get; set; }
	public decimal? UNum3 { get; set; }
	public decimal? UNum4 { get; set; }
	public string? UAlpha1 { get; set; }
	public string? UAlpha2 { get; set; }
	public string? UAlpha3 { get; set; }
	public string? UAlpha4 { get; set; }
	[Column("Deleted_Date")]
	public DateTime? DateDeleted { get; set; }
}
