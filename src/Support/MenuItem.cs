/*
 * Maps Support.MenuItemsNew rows into a menu tree. parentId points to another item's id, and each
 * item has a header, URL, number and access id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Support
{
    [Table("MenuItemsNew", Schema = "Support")]
    public class MenuItem
    {
        [Key]
        public int id { get; set; }
        public int? parentId { get; set; }
        public string menuHeader { get; set; }
        public string menuUrl { get; set; }
        public int menuNo { get; set; }
        public int accessId { get; set; }
    }
}
