/*
 * Maps StaticData.City rows, each naming a city within the province given by ProvinceId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.StaticData
{
    [Table("City", Schema = "StaticData")]
    public class City
    {
        [Key]
        public int Id { get; set; }
        public int ProvinceId { get; set; }
        public string Name { get; set; }
    }
}
