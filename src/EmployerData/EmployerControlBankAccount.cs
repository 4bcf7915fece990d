/*
 * Maps a row of Employer_CR_Bank_Account, which links an employer (ERID) to a control bank account
 * (AccID) under its own key, ER_Bank_ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployerData;

[Table("Employer_CR_Bank_Account")]
public class EmployerControlBankAccount
{
    [Key] [Column("ER_Bank_ID")] public int Id { get; set; } = 0;
    [Column("ERID")] public int EmployerId { get; set; } = 0;
    [Column("AccID")] public int ControlBankAccountId { get; set; } = 0;
}
