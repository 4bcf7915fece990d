/*
 * Maps Users.User rows, linking an int user id to a Guid identity user id and a user name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Users
{
    [Table("User", Schema = "Users")]
    public class User
    {
        [Key]
        public int Id { get; set; }
        public Guid IdentityUserId { get; set; }
        public string UserName { get; set; }
    }
}
