/*
 * Maps a row of Contact.Address, under an int key, holding two parallel sets of four text parts:
 * one physical and one postal.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Contact;

[Table("Address", Schema = "Contact")]
public class Address
{
    [Key] 
    public int Id { get; set; }
    /// <summary>
    /// Every part is a nullable string, so callers must handle null in each one.
    /// </summary>
    public string? PhysicalStreet { get; set; }
    public string? PhysicalSuburb { get; set; }
    public string? PhysicalCity { get; set; }
    public string? PhysicalCode { get; set; }
    public string? PostalStreet { get; set; }
    public string? PostalSuburb { get; set; }
    public string? PostalCity { get; set; }
    public string? PostalCode { get; set; }
}
