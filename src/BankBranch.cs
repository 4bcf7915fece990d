/*
 * Maps a bank branch row from SMBank_Branch, keeping its owning bank id under the SMBankID column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("SMBank_Branch")]
public class BankBranch
{
    [Key]
    public int Id {  get; set; }
    [Column("SMBankID")]
    public int BankId {  get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public int InactiveAuditId {  get; set; }

}
