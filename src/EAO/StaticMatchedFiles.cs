using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Integrate.Domain.Files;

namespace Integrate.Domain.EAO;

/// <summary>
/// The schema is written inside the table name string, not in the Schema property. EF Core
/// therefore treats it as one table name that contains a dot.
/// </summary>
[Table("Garnishee.StaticMatched_Files")]
public class StaticMatchedFiles
{
    [Key]
    public int StaticMatchedID { get; set; }
    public int UploadFileID { get; set; }

    /// <summary>
    /// Optional navigation property. It stays null unless it is loaded or assigned.
    /// </summary>
    public virtual ICollection<UploadedFiles>? UploadedFiles { get; set; }
}
