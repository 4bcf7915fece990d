/*
 * Maps Scheduling.SitePattern rows, each linking one site to one ShiftPattern through its id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Scheduling
{
    [Table("SitePattern", Schema = "Scheduling")]
    public class SitePattern
    {
        [Key]
        public int Id { get; set; }
        public int SiteId { get; set; }
        public int ShiftPatternId { get; set; }
    }
}
