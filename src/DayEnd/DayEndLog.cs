/*
 * Maps a row of DataArchive.DayEndLog, which holds only a Guid key and a timestamp.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DayEnd;

[Table("DayEndLog", Schema = "DataArchive")]
public class DayEndLog
{
    [Key]
    public Guid Id { get; set; }
    public DateTime Timestamp { get; set; }
}
