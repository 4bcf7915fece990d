/*
 * Maps a row of Employer_Matched_Eao_History keyed on Matched_id. It carries cashbook, employee,
 * reference, deduction, commission, VAT, balance, creditor and payment fields, and most of them
 * are nullable. Column attributes give most properties different column names. Properties without
 * such an attribute bind to a column of their own name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EAO;

[Table("Employer_Matched_Eao_History")]
public class EmployerMatchedEaoHistory
{
    [Key]
    [Column("Matched_id")]
    public int MatchedId { get; set; }

    [Column("Cashbook_ID")]
    public int? CashbookId { get; set; }

    /// <summary>
    /// Non-nullable. Its column name matches the key of StaticMatchedTransaction, but no navigation
    /// property links the two in this class.
    /// </summary>
    [Column("Static_Matched_id")]
    public int StaticId { get; set; }

    [Column("Employee_id")]
    public int? EmployeeId { get; set; }

    [Column("TP_Ref_Number")]
    public string? Reference { get; set; }

    /// <summary>
    /// Stored as a string, so it is not parsed here and comparisons on it follow string rules.
    /// </summary>
    [Column("Payroll_Date")]
    public string? PayrollDate { get; set; }

    [Column("Paypoint")]
    public string? PayPoint { get; set; }

    [Column("Deduction_id")]
    public int? DeductionId { get; set; }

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

    [Column("Opening_Balance")]
    public decimal? OpeningBalance { get; set; }

    [Column("Admin65J_Value")]
    public decimal? Admin65JValue { get; set; }

    /// <summary>
    /// Unlike its neighbours, this decimal and ClosingBalance are not nullable, so neither can hold
    /// null and both start at 0 on a new instance.
    /// </summary>
    [Column("AgentComm_Value")]
    public decimal AgentComm { get; set; }

    [Column("Interest_Value")]
    public decimal? Interest { get; set; }

    [Column("Admin_Value")]
    public decimal? AdminValue { get; set; }

    [Column("Closing_Balance")]
    public decimal ClosingBalance { get; set; }

    [Column("Creditor_id")]
    public int? CreditorId { get; set; }

    [Column("Bank_Account_Id")]
    public int? BankAccountId { get; set; }

    [Column("Match_Type_Id")]
    public int? MatchTypeId { get; set; }

    [Column("Creditor_Payment_Reference_No")]
    public string? CreditorRef { get; set; }

    [Column("Payments_Id")]
    public int? PaymentsId { get; set; }

    [Column("Deleted_Date")]
    public DateTime? DeletedDate { get; set; }

    [Column("User_Id")]
    public int? UserId { get; set; }

    /// <summary>
    /// UNum1 to UNum4 and UAlpha1 to UAlpha4 have no Column attribute, so each binds to a column of
    /// its own name.
    /// </summary>
    public decimal? UNum1 { get; set; }
    public decimal? UNum2 { get; set; }
    public decimal? UNum3 { get; set; }
    public decimal? UNum4 { get; set; }
    public string? UAlpha1 { get; set; }
    public string? UAlpha2 { get; set; }
    public string? UAlpha3 { get; set; }
    public string? UAlpha4 { get; set; }
}
