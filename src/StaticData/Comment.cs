/*
 * Each row records the user who added the comment, the date added, the comment type, the id of the
 * record it belongs to, and the comment text.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.StaticData
{
    /// <summary>
    /// Maps dbo.dbV3_Comment.
    /// </summary>
    [Table("dbV3_Comment", Schema = "dbo")]
    public class Comment
    {
        /// <summary>
        /// Column names match the property names, including the ID casing, because no Column
        /// attributes rename them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int CommentID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int UserID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public DateTime DateAdded { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int CommentTypeID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public int RecordID { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        public string RecComment { get; set; }
    }
}
