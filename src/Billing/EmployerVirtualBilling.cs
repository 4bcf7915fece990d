/*
 * Maps one row of Employer_Virtual_Billing per employer, keyed on Employer_id, with a decimal
 * amount for each of nine named billing items and an optional inactive date.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Billing;

[Table("Employer_Virtual_Billing")]
public class EmployerVirtualBilling
{
    [Key]
    [Column("Employer_id")]
    public int EmployerId { get; set; }
    public decimal IRP5 { get; set; }
    public decimal Payslips { get; set; }
    public decimal Timesheets { get; set; }
    public decimal Clocking { get; set; }
    public decimal Ticketing { get; set; }
    public decimal Data { get; set; }
    public decimal Spare1 { get; set; }
    public decimal Spare2 { get; set; }
    public decimal Spare3 { get; set; }
    /// <summary>
    /// Nullable, so a row without a Date_Inactive value reads as null.
    /// </summary>
    [Column("Date_Inactive")]
    public DateTime? DateInactive { get; set; }
}
