/*
 * Maps an authorisation record to the Authorisation table and holds its detail rows, optionally
 * with a second user and date.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("Authorisation")]
public class Authorisation
{
    [System.ComponentModel.DataAnnotations.Key]
    public int Id { get; set; }
    public int UserId { get; set; }
    public DateTime AuthDate { get; set; }
    public int? UserId2 { get; set; }
    public DateTime? AuthDate2 { get; set; }

    [Column("Deduction_Type_ID")]
    public int DeductionTypeId { get; set; }
    public virtual ICollection<AuthorisationDetail> AuthorisationDetails { get; set; }

    public Authorisation()
    {
        // Starts the collection empty, so a new instance never has a null AuthorisationDetails
        // before rows are added.
        this.AuthorisationDetails = new List<AuthorisationDetail>();
    }
    /// <summary>
    /// Serializers that honour the ShouldSerialize pattern always skip the details, which stops the
    /// loop back through each detail's Authorisation.
    /// </summary>
    public bool ShouldSerializeAuthorisationDetails() => false;
}
