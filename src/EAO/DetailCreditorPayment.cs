/*
 * Maps one row of the DetailCreditorPayments table: a payment to a creditor with its bank details,
 * its amount, a payment reference and date, and the state of the payment file made for it. The
 * Table and Column attributes set the database names, so a property can be renamed without
 * touching the mapping, but changing a Column argument points the property at a different column.
 * No property carries a Key attribute.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EAO;

[Table("DetailCreditorPayments")]
public class DetailCreditorPayment 
{
    [Column("Payments_id")] public int PaymentsId { get; set; }
    [Column("PhyEmployer_id")] public int PhysicalEmployerId { get; set; }
    /// <summary>
    /// The column is Party_id, but the property calls the party a creditor.
    /// </summary>
    [Column("Party_id")] public int CreditorId { get; set; }
    [Column("BankAccount_id")] public int BankAccountId { get; set; }
    [Column("Sequence")] public int Sequence { get; set; }
    [Column("Bank_Name")] public string BankName { get; set; }
    [Column("Account_Name")] public string AccountName { get; set; }
    [Column("Branch_Code")] public string BranchCode { get; set; }
    [Column("Account_Number")] public string AccountNumber { get; set; }
    [Column("Bank_User_Id")] public int? BankUserId { get; set; }
    [Column("Amount")] public decimal Amount { get; set; }
    [Column("SOLRENEX_PaymentRef")] public string PaymentRef { get; set; }
    [Column("SOLRENEX_PaymentDate")] public DateTime? PaymentDate { get; set; }
    /// <summary>
    /// These two flags default to false, which records that no file has been generated or emailed
    /// yet.
    /// </summary>
    [Column("FileGenerated")] public bool IsFileGenerated { get; set; }
    [Column("FileEmailed")] public bool IsFileEmailed { get; set; }
    /// <summary>
    /// The Column argument keeps the spelling "Recepient", and that argument, not the property
    /// name, picks the column.
    /// </summary>
    [Column("Recepient")] public string Recipient { get; set; }
    [Column("SentDate")] public DateTime? DateSent { get; set; }
    [Column("DateGenerated")] public DateTime? DateGenerated { get; set; }
    [Column("Error")] public string Error { get; set; }
    /// <summary>
    /// There is no Column attribute, so the column name is taken from the property name, and the
    /// value stays null until it is set.
    /// </summary>
    public Guid? DocInstanceId { get; set; } = null;
}
