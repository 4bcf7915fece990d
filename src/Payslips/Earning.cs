/*
 * Maps each row of the Employer_Earning_Detail table, an earning defined for one employer, onto
 * this class. Column attributes tie each property to its differently named database column.
 * Nullable properties load database NULLs as null, while the bool and int ones need a value on
 * every row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips;

[Table("Employer_Earning_Detail")]
public class Earning
{
	[Key]
	[Column("Earning_Id")]
	public int Id { get; set; }
	[Column("Earning")]
	public string? Name { get; set; }
	[Column("Employer_id")]
	public int EmployerId { get; set; }
	[Column("Load_Item")]
	public bool IsLoaded { get; set; }
	[Column("Earning_Code")]
	public string? Code { get; set; }
	[Column("Payslip_Item")]
	public int? PayslipItem { get; set; }
	[Column("Payslip_line_number")]
	public int? PayslipLineNumber { get; set; }
	[Column("Earning_Unknown")]
	public bool IsUnknown { get; set; }
	[Column("Earning_Type_id")]
	public int? TypeId { get; set; }
	[Column("Third_Party_id")]
	public int? ThirdPartyId { get; set; }
	[Column("Scheme_id")]
	public int? SchemeId { get; set; }
	[Column("DisplaySeq")]
	public byte? DisplaySequence { get; set; }
	[Column("ReverseSign")]
	public bool IsSignReversed { get; set; }
}
