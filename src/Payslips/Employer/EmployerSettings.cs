/*
 * Holds per-employer switches and contact ids in Payslips.EmployerSettings. Id has no Key
 * attribute, so EF Core picks it as the primary key by its name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Employer;

/// <summary>
/// Represents Wise Up/Payslips integration related setting values for an employer by Id.
/// </summary>
[Table("EmployerSettings", Schema = "Payslips")]
public class EmployerSettings
{
	public int Id { get; set; }
	public bool CanChangeTwoFactor { get; set; }
	public bool CanChangeManager { get; set; }
	public bool ForceTwoFactor { get; set; }
	public bool CanChangeLinkPassword { get; set; }
	public bool ForceLinkPassword { get; set; }
	public bool CanChangeBank { get; set; }
	/// <summary>
	/// These contact ids are nullable, so an employer can have no contact set for either case.
	/// </summary>
	public Guid? RegistrationErrorContactId { get; set; }
	public Guid? BankChangeContactId { get; set; }
	public string? PayslipButtonCaption { get; set; }
	public bool ForceResetOnDeviceMove { get; set; }
}
