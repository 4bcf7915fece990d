using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Reports;

/// <summary>
/// Represents a line-item detail for a registration report.
/// </summary>
[Table("RegistrationReportDetail", Schema = "Payslips")]
public class RegistrationReportDetail
{
	public int Id { get; set; }
	/// <summary>
	/// ReportId links the detail line to RegistrationReport.Id, a Guid.
	/// </summary>
	public Guid ReportId { get; set; }
	public string? Reason { get; set; }
}
