/*
 * Maps Tickets.EntityType rows, a named lookup keyed by a byte, so it allows at most 256 ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("EntityType", Schema = "Tickets")]
    public class EntityType
    {
        [Key]
        public byte Id { get; set; }
        public string Name { get; set; }
    }
}
