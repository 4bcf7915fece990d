/*
 * Maps rows of dbo.dbv3_UploadedFile, recording who uploaded a file for which employer, its
 * original and unique names, size, disk location, description and deletion details. No property
 * has a Column attribute, so each maps to a column of the same name.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Files
{
    [SA.Table("dbv3_UploadedFile", Schema = "dbo")]
    public class UploadedFile
    {
        [DA.Key]
        public Int32 UploadFileID { get; set; }
        public Int32 UploadedByUserID { get; set; }
        public Int32 PhysicalEmployerID { get; set; }
        public String OriginalFileName { get; set; }
        public String UniqueFileName { get; set; }
        public Decimal SizeKB { get; set; }
        public String FileLocationOnDisk { get; set; }
        public DateTime UploadDateTime { get; set; }
        public String UserFileDescription { get; set; }
        public DateTime DeletedDate { get; set; }
        public Int32 DeletedByUserID { get; set; }
        public virtual Domain.EAO.StaticMatchedFiles Files { get; set; }
        /// <summary>
        /// Serializers that follow the ShouldSerialize pattern, such as XmlSerializer and Json.NET,
        /// call this method and leave the Files navigation out because it returns false.
        /// </summary>
        public bool ShouldSerializeFiles()
        {
            return false;
        }
        public UploadedFile()
        {
        }
    }
}
