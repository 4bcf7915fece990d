/*
 * Maps a control reconciliation bank account row, renaming each Acc-prefixed column to a shorter
 * property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain;

[Table("Control_Rec_Bank_Accounts")]
public class ControlBankAccount
{
    [Key]
    [Column("AccID")]
    public int Id { get; set; }

    [Column("AccName")]
    public string Name { get; set; }

    /// <summary>
    /// Description reads the AccBank column, so it holds that column's value.
    /// </summary>
    [Column("AccBank")]
    public string Description { get; set; }

    /// <summary>
    /// The account number is kept as a string, so any leading zeros survive.
    /// </summary>
    [Column("AccNumber")]
    public string AccNo { get; set; }

    [Column("AccBrCode")]
    public string BranchCode { get; set; }

    [Column("AccBrName")]
    public string BranchName { get; set; }

    [Column("AccType")]
    public string Type { get; set; }
}
