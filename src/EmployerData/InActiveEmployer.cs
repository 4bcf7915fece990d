/*
 * Maps Employer.InactiveEmployer: one row per EmployerId, recording when the employer became
 * inactive and why.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployerData;

[Table("InactiveEmployer", Schema = "Employer")]
public class InActiveEmployer
{
    [Key]
    public int EmployerId { get; set; }
    public DateTime Timestamp { get; set; }
    /// <summary>
    /// Nullable, so a row can exist without a reason.
    /// </summary>
    public string? Reason { get; set; }
}
