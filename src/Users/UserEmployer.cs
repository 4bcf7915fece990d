/*
 * Maps Users.UserEmployer rows pairing a user id with an employer id.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Users
{
    [Table("UserEmployer", Schema = "Users")]
    public class UserEmployer
    {
        public int UserId { get; set; }
        public int EmployerId { get; set; }
    }
}
