/*
 * Maps one row of the Release table in the model's default schema, recording which user released
 * which data type and when.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain
{
    [Table("Release")]
    public class Release
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public string DataType { get; set; }
        [Column("DateTime")]
        public DateTime DateReleased { get; set; }
    }
}
