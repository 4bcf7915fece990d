/*
 * Maps a row of Contact.Contact under an int key: a person's name parts, phone numbers and email,
 * all optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Contact;

[Table("Contact", Schema = "Contact")]
public class Contact
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Nullable int, so a contact may have no title reference.
    /// </summary>
    public int? TitleId { get; set; }

    public string? PhoneNo { get; set; }

    public string? CellNo { get; set; }

    public string? Email { get; set; }

    public string? Surname { get; set; }

    public string? Initials { get; set; }

    public string? Name { get; set; }
}
