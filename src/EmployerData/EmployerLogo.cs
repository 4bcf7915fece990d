/*
 * Maps Employer.Logo: one logo per EmployerId, stored as raw bytes with an optional content type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployerData;
[Table("Logo", Schema = "Employer")]
public class EmployerLogo
{
    [Key]
    public int EmployerId { get; set; }
    public byte[] Image { get; set; }
    public string? ContentType { get; set; }
}
