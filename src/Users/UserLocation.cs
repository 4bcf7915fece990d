/*
 * Maps Users.UserLocation rows, each linking one user to one location id under an int key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Users
{
    [Table("UserLocation", Schema = "Users")]
    public class UserLocation
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public int LocationId { get; set; }
    }
}
