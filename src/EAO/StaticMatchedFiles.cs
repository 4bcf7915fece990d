/*
 * Maps a row of Garnishee.StaticMatched_Files that pairs a StaticMatchedID key with an
 * UploadFileID and holds an optional UploadedFiles collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Integrate.Domain.Files;

namespace Integrate.Domain.EAO;

[Table("StaticMatched_Files", Schema = "Garnishee")]
public class StaticMatchedFiles
{
    [Key]
    public int StaticMatchedID { get; set; }
    public int UploadFileID { get; set; }

    /// <summary>
    /// Virtual and nullable, so it stays null until assigned or loaded.
    /// </summary>
    public virtual ICollection<UploadedFiles>? UploadedFiles { get; set; }
}
