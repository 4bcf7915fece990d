/*
 * Maps StaticData.Province rows, each belonging to the Country given by CountryId and referred to
 * by City rows through ProvinceId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.StaticData
{
    [Table("Province", Schema = "StaticData")]
    public class Province
    {
        [Key]
        public int Id { get; set; }
        public int CountryId { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
    }
}
