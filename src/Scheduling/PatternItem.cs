/*
 * Maps Scheduling.PatternItem rows, each linking one shift to a Pattern through PatternId and
 * ShiftId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Scheduling
{
    [Table("PatternItem", Schema = "Scheduling")]
    public class PatternItem
    {
        [Key]
        public int Id { get; set; }
        public int PatternId { get; set; }
        public int ShiftId { get; set; }
    }
}
