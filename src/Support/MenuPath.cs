/*
 * Maps Support.Menu_Path rows, each tying an optional menu id to an action, controller, area and
 * icon. The property names match the lowercase columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Support
{
    [Table("Menu_Path", Schema = "Support")]
    public class MenuPath
    {
        [Key]
        public int id { get; set; }
        public int? menuId { get; set; }
        public string action { get; set; }
        public string controller { get; set; }
        public string area { get; set; }
        public string icon { get; set; }
    }
}
