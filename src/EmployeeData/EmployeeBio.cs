/*
 * Maps a row of Employee_Record_Bio, which holds the contact and address details, job data, bank
 * account details, benefit percentages and discharge reason for an employee. It is keyed by
 * EmployeeId alone, so this mapping allows at most one bio row per EmployeeId value. EmployerId is
 * required alongside the key. Every other field is nullable, and the dates here are kept as
 * strings apart from DateChangedBankDetails.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployeeData;

[Table("Employee_Record_Bio")]
public class EmployeeBio
{
    [Key] [Required][Column("Employee_id")] public int EmployeeId { get; set; }
    [Required][Column("Employer_id")] public int EmployerId { get; set; }
    /// <summary>
    /// This maps to the column IdNumber, not ID_Number as in Employee_Record, and unlike there it
    /// is nullable.
    /// </summary>
    [Column("IdNumber")] public string? IdNumber { get; set; }
    [Column("Home_Res_Unit")] public string? HomeResUnit { get; set; }
    [Column("Home_Res_Complex")] public string? HomeResComplex { get; set; }
    [Column("Home_Res_Standno")] public string? HomeResStandNo { get; set; }
    [Column("Home_Res_Name")] public string? HomeResName { get; set; }
    [Column("Home_Res_Suburb")] public string? HomeResSuburb { get; set; }
    [Column("Home_Res_Town")] public string? HomeResTown { get; set; }
    [Column("Home_Res_PostCode")] public string? HomeResPostCode { get; set; }
    /// <summary>
    /// Holds up to three free-text postal lines plus a postal code, separate from the residential
    /// address fields above.
    /// </summary>
    [Column("Post_Add1")] public string? PostAdd1 { get; set; }
    [Column("Post_Add2")] public string? PostAdd2 { get; set; }
    [Column("Post_Add3")] public string? PostAdd3 { get; set; }
    [Column("Post_PostCode")] public string? PostPostCode { get; set; }
    [Column("Emergency_Name")] public string? EmergencyName { get; set; }
    [Column("Emergency_Tel")] public string? EmergencyTel { get; set; }
    [Column("Emergency_Cell")] public string? EmergencyCell { get; set; }
    [Column("Email_Addr_Work")] public string? EmailAddrWork { get; set; }
    [Column("Email_Addr_Pers")] public string? EmailAddrPers { get; set; }
    [Column("Cell_Pers")] public string? CellPers { get; set; }
    [Column("Cell_Work")] public string? CellWork { get; set; }
    [Column("Tel_Home")] public string? TelHome { get; set; }
    [Column("Tel_Work")] public string? TelWork { get; set; }
    [Column("FaxNo_Pers")] public string? FaxNoPers { get; set; }
    [Column("FaxNo_Work")] public string? FaxNoWork { get; set; }
    [Column("Job_Grade")] public string? JobGrade { get; set; }
    [Column("Job_Title")] public string? JobTitle { get; set; }
    [Column("Job_Function")] public string? JobFunction { get; set; }
    [Column("Title")] public string? Title { get; set; }
    /// <summary>
    /// The bank details are plain strings with no format checks in this class.
    /// </summary>
    [Column("Account_Type")] public string? AccountType { get; set; }
    [Column("Bank_Name")] public string? BankName { get; set; }
    [Column("Branch_Name")] public string? BranchName { get; set; }
    [Column("Branch_Code")] public string? BranchCode { get; set; }
    [Column("Account_No")] public string? AccountNo { get; set; }
    [Column("Account_Holder_Name")] public string? AccountHolderName { get; set; }
    [Column("Med_Deps")] public string? MedDeps { get; set; }
    /// <summary>
    /// These are nullable decimals, so a missing percentage is null rather than 0. The
    /// employer-side property is named ErEbPer.
    /// </summary>
    [Column("EE_EB_PERC")] public decimal? EeEbPerc { get; set; }
    [Column("ER_EB_PERC")] public decimal? ErEbPer { get; set; }
    [Column("Med_Date")] public string? MedDate { get; set; }
    [Column("PensProv_Date")] public string? PensProvDate { get; set; }
    [Column("Discharge_Reason")] public string? DischargeReason { get; set; }
    /// <summary>
    /// The property name DateChangedBankDetails differs from the column DateChangedBank, and it is
    /// the only DateTime among the bio fields.
    /// </summary>
    [Column("DateChangedBank")] public DateTime? DateChangedBankDetails { get; set; }
}
