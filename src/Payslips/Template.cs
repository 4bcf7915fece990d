/*
 * Maps Payslips.PayslipTemplate, a payslip template owned by one employer. It has the same string
 * fields as StandardTemplate plus EmployerId and BasedOnId. No Column attributes are given, so
 * each property maps to a column of the same name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips;

[Table("PayslipTemplate", Schema = "Payslips")]
public class Template
{
	[Key]
	public int Id { get; set; }
	public int EmployerId { get; set; }
	public string? Name { get; set; }
	public int LanguageId { get; set; }
	/// <summary>
	/// A non-nullable int, so a template created without setting this stores zero.
	/// </summary>
	public int BasedOnId { get; set; }
	public string? PayslipDate { get; set; }
	public string? PayMethod { get; set; }
	public string? Code { get; set; }
	public string? EmployeeName { get; set; }
	public string? PayPoint { get; set; }
	public string? DateEngaged { get; set; }
	public string? RatePerHour { get; set; }
	public string? JobTitle { get; set; }
	public string? JobGrade { get; set; }
	public string? TaxCode { get; set; }
	public string? IdNo { get; set; }
	public string? BankAccNo { get; set; }
	public string? EmployeeAddress { get; set; }
	/// <summary>
	/// The three sections repeat the same six suffixes, and StandardTemplate is a separate class. A
	/// field added here reaches StandardTemplate only if it is also added there by hand.
	/// </summary>
	public string? EarnHeading { get; set; }
	public string? EarnTotal { get; set; }
	public string? EarnDescription { get; set; }
	public string? EarnVariable { get; set; }
	public string? EarnValue { get; set; }
	public string? EarnYearToDate { get; set; }
	public string? DeducHeading { get; set; }
	public string? DeducTotal { get; set; }
	public string? DeducDescription { get; set; }
	public string? DeducVariable { get; set; }
	public string? DeducValue { get; set; }
	public string? DeducYearToDate { get; set; }
	public string? ContribHeading { get; set; }
	public string? ContribTotal { get; set; }
	public string? ContribDescription { get; set; }
	public string? ContribVariable { get; set; }
	public string? ContribValue { get; set; }
	public string? ContribYearToDate { get; set; }
	public string? NettPay { get; set; }
	public string? AdditionalInfo { get; set; }
}
