/*
 * Maps Employer_PaymentType, where each row names one payment type for an employer (ERID) and
 * marks whether it is internal.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployerData;

[Table("Employer_PaymentType")]
public class PaymentType
{
    [Key]
    public int Id { get; set; } = 0;
    [Column("ERID")]
    public int EmployerId { get; set; } = 0;
    [Column("PaymentType")]
    public string Name { get; set; } = null!;
    [Column("Internal")]
    public bool IsInternal { get; set; } = false;
    /// <summary>
    /// There is no Column attribute, so this maps to a column named InactiveAuditId, and it
    /// defaults to 0.
    /// </summary>
    public int InactiveAuditId { get; set; } = 0;
}
