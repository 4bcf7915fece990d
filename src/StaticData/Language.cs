/*
 * Maps StaticData.Language rows. The Required and StringLength attributes make each code and the
 * name non-null and cap their lengths for both validation and the column size.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.StaticData
{
    [Table("Language", Schema = "StaticData")]
    public class Language
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// IxrorioCode is exactly one character at most.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string IxrorioCode { get; set; }
        [Required]
        [StringLength(3)]
        public string IsoCode { get; set; }
        [Required]
        [StringLength(20)]
        public string Name { get; set; }
    }
}
