/*
 * Maps a row of Employer_UnMatched_Eao_History keyed on Unmatched_Id, with the same fields as
 * EmployerUnmatchedEao. Several property and column names differ between the two in spelling or
 * case, and four payroll balances are non-nullable here, so values must be copied field by field.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EAO;

[Table("Employer_UnMatched_Eao_History")]
public class EmployerUnmatchedEaoHistory
{
    [Key]
    [Column("Unmatched_Id")]
    public int Id { get; set; }

    [Column("Cashbook_ID")]
    public int? CashbookId { get; set; }

    [Column("Employee_Id")]
    public int? EmployeeId { get; set; }

    [Column("TP_Ref_Number")]
    public string? Reference { get; set; }

    [Column("Payroll_Date")]
    public string? PayrollDate { get; set; }

    /// <summary>
    /// Binds by property name as PayPoint, while EmployerUnmatchedEao's Paypoint differs in case.
    /// </summary>
    public string? PayPoint { get; set; }

    [Column("Deduction_Id")]
    public int? DeductionId { get; set; }

    /// <summary>
    /// This and the next three balances are non-nullable decimals. Assigning
    /// EmployerUnmatchedEao.CapitalBal, a decimal?, to CapitalBalance needs an explicit choice for
    /// null, because decimal? does not convert implicitly to decimal.
    /// </summary>
    [Column("Payroll_Capital_Balance")]
    public decimal CapitalBalance { get; set; }

    [Column("Payroll_Interest_To_Date")]
    public decimal InterestToDate { get; set; }

    [Column("Payroll_Payments_To_Date")]
    public decimal PaymentsToDate { get; set; }

    [Column("Payroll_Current_Balance")]
    public decimal CurrentBalance { get; set; }

    [Column("Deduction_Value")]
    public decimal? DeductionValue { get; set; }

    public string? Sign { get; set; }

    [Column("Employer_Commission")]
    public decimal? EmployerComm { get; set; }

    [Column("Employer_Vat")]
    public decimal? EmployerVat { get; set; }

    [Column("PSI_Commission")]
    public decimal? PsiComm { get; set; }

    [Column("PSI_Vat")]
    public decimal? PsiVat { get; set; }

    [Column("Nett_Value")]
    public decimal? NettValue { get; set; }

    [Column("Creditor_Payment_Reference_No")]
    public string? CreditorRef { get; set; }

    /// <summary>
    /// Named DateDeleted here but DeletedDate in the other EAO classes. All of them map to
    /// Deleted_Date.
    /// </summary>
    [Column("Deleted_Date")]
    public DateTime? DateDeleted { get; set; }

    [Column("User_Id")]
    public int? UserId { get; set; }

    public string? Alpha1 { get; set; }
    public string? Alpha2 { get; set; }
    public string? Alpha3 { get; set; }
    public string? Alpha4 { get; set; }
}
