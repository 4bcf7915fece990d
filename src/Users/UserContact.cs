/*
 * Maps Users.UserContact rows pairing a user id with a contact id.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Users
{
    [Table("UserContact", Schema = "Users")]
    public class UserContact
    {
        public int UserId { get; set; }
        public int ContactId { get; set; }
    }
}
