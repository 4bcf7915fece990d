/*
 * Maps a row of dbV3_ExtendedEmployerSettings, keyed by the EmployerId column, so there is one
 * settings row per employer id. It holds the outsource level and whether, and on which day,
 * discharge letters and balance requests are sent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployerData;

[Table("dbV3_ExtendedEmployerSettings")]
public class EmployerEaoSettings
{
    [Key] [Column("EmployerId")] public int Id { get; set; } = 0;
    public string EaoOutsourceLevel { get; set; } = null!;
    public bool SendEaoDischargeLetters { get; set; } = false;
    /// <summary>
    /// The type is non-nullable, but the initializer null! leaves it null until it is set, whereas
    /// DayToSendBalanceRequests is declared nullable.
    /// </summary>
    public string DayToSendEaoDischargeLetters { get; set; } = null!;
    public bool SendBalanceRequests { get; set; } = false;
    public string? DayToSendBalanceRequests { get; set; } = null;
}
