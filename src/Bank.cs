/*
 * Maps a bank row, an int key plus Name, to the SMBank table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("SMBank")]
public class Bank
{
    [Key]
    public int Id { get; set; }
    public string Name { get; set; }
}
