/*
 * Maps one row of Employee_Record, keyed by Employee_id, onto this class. Column attributes map
 * every property to its database column, and Required marks those that must hold a value. Birth,
 * engagement, joining, discharge and increase dates are kept as strings. Insertion, update and
 * inactivation times use DateTime, and of these only DateInserted is non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Employee;

[Table("Employee_Record")]
public class Employee {
    [Key]
    [Required]
    [Column("Employee_id")]
    public int EmployeeId { get; set; }

    [Required]
    [Column("Employer_id")]
    public int EmployerId { get; set; }

    /// <summary>
    /// Required makes EF Core model this column as non-nullable. With nullable reference types in
    /// use, these non-nullable strings have no initialiser, so a new Employee must have them
    /// assigned before it is saved.
    /// </summary>
    [Required]
    [Column("Logical_ER_Code")]
    public string LogicalErCode { get; set; }

    [Required]
    [Column("EE_Number")]
    public string EeNumber { get; set; }

    [Column("LastName")]
    public string? LastName { get; set; }

    [Column("Names")]
    public string? Names { get; set; }

    [Column("Initials")]
    public string? Initials { get; set; }

    [Required]
    [Column("ID_Number")]
    public string IdNumber { get; set; }

    [Column("DOB")]
    public string? Dob { get; set; }

    [Column("PayPoint")]
    public string? PayPoint { get; set; }

    [Column("Language_id")]
    public int? LanguageId { get; set; }

    [Column("Engagement_Date")]
    public string? EngagementDate { get; set; }

    [Column("Gender_id")]
    public int? GenderId { get; set; }

    [Column("Race_id")]
    public int? RaceId { get; set; }

    [Column("Marital_Status_id")]
    public int? MaritalStatusId { get; set; }

    [Column("Wife_Eligibility")]
    public string? WifeEligibility { get; set; }

    /// <summary>
    /// A short, so the count of dependants is limited to the range -32768 to 32767, or null.
    /// </summary>
    [Column("Dependants")]
    public short? Dependants { get; set; }

    [Column("Nationality_id")]
    public int? NationalitId { get; set; }

    [Column("Group_Life_Indicator")]
    public string? GroupLifeIndicator { get; set; }

    [Column("Pay_Period")]
    public string? PayPeriod { get; set; }

    [Column("Group_Joined_Date")]
    public string? GroupJoinedDate { get; set; }

    [Column("Discharge_Date")]
    public string? DischargeDate { get; set; }

    [Column("Last_Increase_Date")]
    public string? LastIncreaseDate { get; set; }

    [Column("Update_Indicator")]
    public string? UpdateIndicator { get; set; }

    [Column("Cost_Code")]
    public string? CostCode { get; set; }

    /// <summary>
    /// A non-nullable decimal, so an employee created without setting it stores zero rather than
    /// NULL.
    /// </summary>
    [Required]
    [Column("RFI_ROP")]
    public decimal RfiRop { get; set; }

    [Column("TaxRefNumber")]
    public string? TaxRefNumber { get; set; }

    [Column("Shifts_Worked")]
    public int? ShiftsWorked { get; set; }

    [Column("Revenue_Office")]
    public string? RevenueOffice { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so if it is never assigned it holds DateTime.MinValue instead of
    /// null.
    /// </summary>
    [Required]
    [Column("Date_Inserted")]
    public DateTime DateInserted { get; set; }

    [Column("Date_Updated")]
    public DateTime? DateUpdated { get; set; }

    [Column("Date_Inactivated")]
    public DateTime? DateInactivated { get; set; }
}
