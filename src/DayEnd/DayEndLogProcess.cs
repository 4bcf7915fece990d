/*
 * Maps a row of DataArchive.DayEndLogProcess that pairs a LogId Guid and a ProcessId Guid with an
 * int status and expected and actual int values. The Guids are plain values, not navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DayEnd;

[Table("DayEndLogProcess", Schema = "DataArchive")]
public class DayEndLogProcess
{
    [Key]
    public Guid Id { get; set; }
    public Guid LogId { get; set; }
    public Guid ProcessId { get; set; }
    public int Status { get; set; }
    public int Expected { get; set; }
    public int Actual { get; set; }
}
