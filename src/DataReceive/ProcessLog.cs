/*
 * Maps a row of DataReceive.ProcessLog with a Guid key, a log date and a required PCS file name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DataReceive;

[Table("ProcessLog", Schema = "DataReceive")]
public class ProcessLog
{
    [Key]
    public Guid Id { get; set; }
    public DateTime LogDate { get; set; }
    public string PcsFilename { get; set; } = null!;
}
