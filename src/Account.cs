/*
 * Maps a key-only entity, an int Id, to the Bank_Account table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("Bank_Account")]
public class Account
{
    [Key]
    public int Id { get; set; }
}
