/*
 * Maps a row of Employer_UnMatched_EAO keyed on Unmatched_id, with cashbook, employee, reference,
 * deduction, payroll balance, commission, VAT and nett values. Every column except the key is
 * nullable. Column attributes rename most columns, while Paypoint, Sign and Alpha1 to Alpha4 bind
 * by property name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EAO;

[Table("Employer_UnMatched_EAO")]
public class EmployerUnmatchedEao
{
    [Key]
    [Column("Unmatched_id")]
    public int Id { get; set; }

    [Column("Cashbook_ID")] 
    public int? CashbookId { get; set; }

    [Column("Employee_id")] 
    public int? EmployeeId { get; set; }

    [Column("TP_Ref_Number")] 
    public string? Reference { get; set; }

    [Column("Payroll_Date")]
    public string? PayrollDate { get; set; }
    /// <summary>
    /// Has no Column attribute, so the property name is the column name it binds to, and renaming
    /// the property changes the mapping.
    /// </summary>
    public string? Paypoint { get; set; }

    [Column("Deduction_Id")]
    public int? DeductionId { get; set; }

    [Column("Payroll_Capital_Balance")]
    public decimal? CapitalBal { get; set; }

    /// <summary>
    /// Here the column is spelled Payroll_Intrest_to_Date, while EmployerUnmatchedEaoHistory maps
    /// Payroll_Interest_To_Date, so attribute strings cannot be copied between the two classes.
    /// </summary>
    [Column("Payroll_Intrest_to_Date")]
    public decimal? InterestToDate { get; set; }

    [Column("Payroll_Payments_To_Date")]
    public decimal? PaymentsToDate { get; set; }

    [Column("Payroll_Current_Balance")]
    public decimal? CurrentBal { get; set; }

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
    public decimal? Nett { get; set; }

    [Column("Creditor_Payment_Reference_No")] 
    public string? CreditorRef { get; set; }

    [Column("Deleted_Date")]
    public DateTime? DeletedDate { get; set; }

    [Column("User_Id")]
    public int? UserId { get; set; }

    public string? Alpha1 { get; set; }
    public string? Alpha2 { get; set; }
    public string? Alpha3 { get; set; }
    public string? Alpha4 { get; set; }
}
