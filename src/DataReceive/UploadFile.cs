/*
 * Maps a row of DataReceive.UploadFile with a Guid key, an optional user, a file name, a size, a
 * timestamp, a hash and a byte status.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.DataReceive;

[Table("UploadFile", Schema = "DataReceive")]
public class UploadFile
{
    [Key]
    public Guid Id { get; set; }
    public int? UserId { get; set; }
    public string Filename { get; set; } = null!;
    /// <summary>
    /// An int, so the largest size it can hold is 2,147,483,647.
    /// </summary>
    public int Size { get; set; }
    public DateTime Timestamp { get; set; }
    public string Hash { get; set; } = null!;
    public byte Status { get; set; }
}
