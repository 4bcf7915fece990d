/*
 * Maps StaticData.Title rows, a plain lookup list of names keyed by Id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.StaticData
{
    [Table("Title", Schema = "StaticData")]
    public class Title
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
