/*
 * Maps one row of Employer_Matched_EAO, keyed by MatchedId. Each row ties a deduction to an
 * employee, a reference, a payroll date and a pay point. It also holds the deduction value, two
 * commission and VAT pairs, a net value and a creditor with that creditor's payment reference.
 * Almost every value column is nullable, so code reading these rows must handle missing amounts
 * and ids. A few properties have no Column attribute and map by their own names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EAO;

[Table("Employer_Matched_EAO")]
public class EmployerMatchedEao
{
    [Key] [Column("Matched_id")] public int MatchedId { get; set; }
    [Column("Cashbook_ID")] public int? CashbookId { get; set; }
    /// <summary>
    /// Unlike the other id columns this one is non-nullable, so a row read from the table always
    /// has a value here.
    /// </summary>
    [Column("Static_Matched_id")] public int StaticId { get; set; }
    [Column("Employee_id")] public int? EmployeeId { get; set; }
    [Column("TP_Ref_Number")] public string Reference { get; set; }
    /// <summary>
    /// The payroll date is stored as text and is never converted, so any comparison or ordering on
    /// it is a string comparison.
    /// </summary>
    [Column("Payroll_Date")] public string PayrollDate { get; set; }
    [Column("Paypoint")] public string PayPoint { get; set; }
    [Column("Deduction_id")] public int? DeductionId { get; set; }
    [Column("Deduction_Value")] public decimal? DeductionValue { get; set; }
    /// <summary>
    /// There is no Column attribute, so this maps to a column named Sign.
    /// </summary>
    public string Sign { get; set; }
    [Column("Employer_Commission")] public decimal? EmployerComm { get; set; }
    [Column("Employer_Vat")] public decimal? EmployerVat { get; set; }
    [Column("SOLRENEX_Commission")] public decimal? SolrenexComm { get; set; }
    [Column("SOLRENEX_Vat")] public decimal? SolrenexVat { get; set; }
    [Column("Nett_Value")] public decimal? NettValue { get; set; }
    [Column("Creditor_id")] public int? CreditorId { get; set; }
    [Column("Creditor_Payment_Reference_No")] public string? CreditorRef { get; set; }
    [Column("Deleted_Date")] public DateTime? DeletedDate { get; set; }
    [Column("User_Id")] public int? UserId { get; set; }
    /// <summary>
    /// Unum1 to Unum4 and UAlpha1 to UAlpha4 have no Column attributes, so their column names are
    /// the property names exactly.
    /// </summary>
    public decimal? Unum1 { get; set; }
    public decimal? Unum2 { get; set; }
    public decimal? Unum3 { get; set; }
    public decimal? Unum4 { get; set; }
    public string? UAlpha1 { get; set; }
    public string? UAlpha2 { get; set; }
    public string? UAlpha3 { get; set; }
    public string? UAlpha4 { get; set; }
   
}
