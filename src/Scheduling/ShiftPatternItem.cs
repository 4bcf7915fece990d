/*
 * Maps Scheduling.ShiftPatternItem rows, each placing one shift in a ShiftPattern with an integer
 * Allocation value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Scheduling
{
    [Table("ShiftPatternItem", Schema = "Scheduling")]
    public class ShiftPatternItem
    {
        [Key]
        public int Id { get; set; }
        public int ShiftPatternId { get; set; }
        public int ShiftId { get; set; }
        public int Allocation { get; set; }
    }
}
