/*
 * Maps rows of Garnishee.UploadedFiles, an upload record with shorter property names. Its employer
 * and deletion fields are nullable, so a row can have no employer, no deletion date and no
 * deleting user.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Files
{
    [SA.Table("UploadedFiles", Schema = "Garnishee")]
    public class UploadedFiles
    {
        [DA.Key]
        public int Id { get; set; }
        public int UploadedBy { get; set; }
        public int? EmployerId { get; set; }
        public string Filename { get; set; }
        public string UniqueName { get; set; }
        public Decimal SizeKB { get; set; }
        public DateTime UploadedDate { get; set; }
        public string LocationOnDisk { get; set; }
        public string Description { get; set; }
        public DateTime? DeletedDate { get; set; }
        public int? DeletedByUser { get; set; }
        public virtual Domain.EAO.StaticMatchedFiles Files { get; set; }
        /// <summary>
        /// Returns false every time, so serializers that check ShouldSerialize methods never write
        /// Files for this object.
        /// </summary>
        public bool ShouldSerializeFiles()
        {
            return false;
        }
        public UploadedFiles()
        {
        }
    }
}
