/*
 * Maps StaticData.Country rows with a full name and a short name. Province rows refer to them by
 * CountryId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.StaticData
{
    [Table("Country", Schema = "StaticData")]
    public class Country
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
    }
}
