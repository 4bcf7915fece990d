/*
 * Maps Support.FilterField rows describing a filterable field: its area, source table and field,
 * display name and width, data type, alias, and entity and property names.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Support
{
    [Table("FilterField", Schema = "Support")]
    public class FilterField
    {
        [Key]
        public int Id { get; set; }
        public string Area { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Width is a byte, so it holds 0 to 255.
        /// </summary>
        public byte Width { get; set; }
        public string DataType { get; set; }
        public string FieldAlias { get; set; }
        public string Entity { get; set; }
        public string Property { get; set; }
    }
}
