/*
 * Maps a row of Authorisation_Detail that pairs an AuthId with a CashbookId and can navigate back
 * to its Authorisation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("Authorisation_Detail")]
public class AuthorisationDetail
{
    [System.ComponentModel.DataAnnotations.Key]
    public int Id { get; set; }
    public int AuthId { get; set; }
    public int CashbookId { get; set; }
    public virtual Authorisation Authorisation { get; set; }

    /// <summary>
    /// Suppressing this back-reference means neither side serializes the other.
    /// </summary>
    public bool ShouldSerializeAuthorisation() => false;
}
