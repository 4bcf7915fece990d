/*
 * Maps one message row of DataReceive.ProcessLogItem under a long key. It holds a ProcessLogId
 * Guid and an optional FileId Guid as plain values, and no navigation properties join them here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DataReceive;

[Table("ProcessLogItem", Schema = "DataReceive")]
public class ProcessLogItem
{
    [Key]
    public long Id { get; set; }
    public DateTime? Timestamp { get; set; }
    public Guid ProcessLogId { get; set; }
    public string? Processor { get; set; }
    public Guid? FileId { get; set; }
    public string Level { get; set; } = null!;
    public string Message { get; set; } = null!;
    public int? ThreadId { get; set; }
}
