/*
 * Maps Scheduling.ShiftPattern rows, each a named pattern per employer. ShiftPatternItem and
 * SitePattern refer to it through ShiftPatternId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Scheduling
{
    [Table("ShiftPattern", Schema = "Scheduling")]
    public class ShiftPattern
    {
        [Key]
        public int Id { get; set; }
        public int EmployerId { get; set; }
        public string Name { get; set; }
    }
}
