/*
 * Maps a row of DataArchive.DayEndProcess for a named process: an enabled flag, optional last and
 * next run dates, a TimeSpan start time and a byte run day.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DayEnd;

[Table("DayEndProcess", Schema = "DataArchive")]
public class DayEndProcess
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; } = null!;
    public bool IsEnabled { get; set; }
    public DateTime? LastRunDate { get; set; }
    public DateTime? NextRunDate { get; set; }
    public TimeSpan StartTime { get; set; }
    public byte RunDay { get; set; }
}
