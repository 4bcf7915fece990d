/*
 * Maps Scheduling.Pattern rows, each tied to one employer. PatternItem rows refer to it by
 * PatternId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Scheduling
{
    [Table("Pattern", Schema = "Scheduling")]
    public class Pattern
    {
        [Key]
        public int Id { get; set; }
        public int EmployerId { get; set; }
    }
}
