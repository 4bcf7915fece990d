/*
 * Maps one row of Cashbook_Transaction, which holds an employer's payroll totals together with
 * reconciliation, authorisation, payment and release state. Columns are bound by attribute where
 * the names differ, and by property name where no attribute is given. Optional links and dates are
 * nullable, so null means not set rather than zero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("Cashbook_Transaction")]
public class CashbookTransaction
{
    [Key]
    [Column("Cashbook_Transaction_Id")]
    public int Id { get; set; }

    [Column("Employer_id")]
    public int EmployerId { get; set; }

    /// <summary>
    /// The payroll date is held as a string, so nothing here parses or checks it as a date.
    /// </summary>
    [Column("Payroll_Date")]
    public string PayrollDate { get; set; }

    [Column("Deduction_id")]
    public int DeductionId { get; set; }

    [Column("Total_Matched")]
    public decimal TotalMatched { get; set; }
    [Column("Total_Unmatched")]
    public decimal TotalUnmatched { get; set; }
    [Column("Total_Data_Value_Received")]
    public decimal TotalDataReceived { get; set; }
    [Column("Total_Money_Value_Received")]
    public decimal TotalMoneyReceived { get; set; }
    [Column("Total_Money_Value_Dispatched")]
    public decimal TotalMoneyDispatched { get; set; }
    [Column("Total_Employer_Commission")]
    public decimal TotalEmployerCommission { get; set; }
    [Column("Total_Employer_Vat")]
    public decimal TotalEmployerVat { get; set; }
    /// <summary>
    /// The property names say Pcs while the columns say Psi; the Column strings decide the binding,
    /// so they must stay unchanged if a property is renamed.
    /// </summary>
    [Column("Total_Psi_Commission")]
    public decimal TotalPcsCommission { get; set; }
    [Column("Total_Psi_Vat")]
    public decimal TotalPcsVat { get; set; }
    [Column("Total_Nett_Value")]
    public decimal TotalNettValue { get; set; }

    /// <summary>
    /// Reconciled, Processing, ProcessId, PaymentDate, DataStateId and ReleaseId carry no Column
    /// attribute, so they bind to columns of the same name.
    /// </summary>
    public bool Reconciled { get; set; }
    [Column("Reconciled_User_id")]
    public int? ReconciledUserId { get; set; }

    [Column("Release_Date")]
    public DateTime? ReleaseDate { get; set; }

    [Column("Creditor_id")]
    public int? CreditorId { get; set; }

    [Column("Scheme_id")]
    public int? SchemeId { get; set; }

    [Column("Authorisation_Date")]
    public DateTime? AuthorisationDate { get; set; }

    /// <summary>
    /// Unlike the other totals this one is nullable, so a null can be told apart from an authorised
    /// total of 0.
    /// </summary>
    [Column("Total_Authorised")]
    public decimal? TotalAuthorised { get; set; }

    [Column("Payments_id")]
    public int? PaymentsId { get; set; }

    public bool Processing { get; set; }

    public int? ProcessId { get; set; }

    public DateTime? PaymentDate { get; set; }

    /// <summary>
    /// Bound to the AuthId column and nullable, so a transaction can exist without an
    /// authorisation.
    /// </summary>
    [Column("AuthId")]
    public int? AuthorisationId { get; set; }

    public short DataStateId { get; set; }

    public int? ReleaseId { get; set; }

    [Column("Total_Deleted")]
    public decimal TotalDeleted { get; set; }
}
