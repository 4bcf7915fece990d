/*
 * Maps one message row of DataArchive.DayEndLogMessage under a long key. It holds a LogProcessId
 * Guid with no navigation property, plus the service, level, text and an optional thread id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DayEnd;

[Table("DayEndLogMessage", Schema = "DataArchive")]
public class DayEndLogMessage
{
    [Key]
    public long Id { get; set; }
    public DateTime Timestamp { get; set; }
    public Guid LogProcessId { get; set; }
    public string Service { get; set; } = null!;
    public string Level { get; set; } = null!;
    public string Message { get; set; } = null!;
    public int? ThreadId { get; set; }
}
