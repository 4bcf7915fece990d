/*
 * Maps a row of dbo.Static_Matched_Transaction keyed on Static_Matched_id. It holds payroll and
 * PCS balances, to-date commission and VAT totals, per-deduction commission, VAT and nett values,
 * and creditor, magistrate, bank and matching details. No property has a Column attribute, so each
 * property name, underscores included, is the column it binds to, and renaming a property breaks
 * that binding.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EAO;

[Table("Static_Matched_Transaction", Schema = "dbo")]
public class StaticMatchedTransaction
{
    [Key]
    public int Static_Matched_id { get; set; }

    public int? Match_Type_id { get; set; }

    public int? Employee_id { get; set; }

    public int? Physical_Employer_id { get; set; }

    public string? ID_Number { get; set; }

    public string? TP_Ref_Number { get; set; }

    public int Deduction_Id { get; set; }

    public string Debt_Type { get; set; } = null!;

    public decimal Intrest_Rate { get; set; }

    public decimal Agent_Commision { get; set; }

    public decimal Admin_Cost_Commision { get; set; }

    public decimal Payroll_Capital_Balance { get; set; }

    public decimal Payroll_Intrest_To_Date { get; set; }

    public decimal Payroll_Payments_To_Date { get; set; }

    public decimal Payroll_Current_Balance { get; set; }

    public decimal PCS_Capital_Balance { get; set; }

    public decimal PCS_TakeOn_Balance { get; set; }

    public decimal PCS_Intrest_To_Date { get; set; }

    public decimal PCS_Payments_To_Date { get; set; }

    /// <summary>
    /// Nullable, unlike the other balances. Those start at 0 on a new instance, while this one
    /// starts as null.
    /// </summary>
    public decimal? PCS_Current_Balance { get; set; }

    public decimal ER_Comm_To_Date { get; set; }

    public decimal ER_Vat_To_Date { get; set; }

    public decimal PCS_Comm_To_Date { get; set; }

    public decimal PCS_Vat_To_Date { get; set; }

    public decimal? Deduction_Value { get; set; }

    public string? Sign { get; set; }

    public decimal Employer_Commission { get; set; }

    public decimal Employer_Vat { get; set; }

    public decimal PSI_Commission { get; set; }

    public decimal PSI_Vat { get; set; }

    public decimal Nett_Value { get; set; }

    public int? Creditor_id { get; set; }

    public int? Magistrate_id { get; set; }

    public int? Bank_Account_id { get; set; }

    /// <summary>
    /// This field and PCS_TakeOn_Date are strings, while Date_Matched is a DateTime?, so only
    /// Date_Matched is held as a date value.
    /// </summary>
    public string? Created_Date { get; set; }

    public int? User_Id { get; set; }

    public DateTime? Date_Matched { get; set; }

    public bool? Updated_From_Payroll { get; set; }

    public string? PCS_TakeOn_Date { get; set; }
}
