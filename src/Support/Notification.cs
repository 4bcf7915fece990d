/*
 * Maps Support.Notification rows. Each is a Guid-keyed message for one user with its creation
 * time, and every field is marked Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Support

{
    [Table("Notification", Schema = "Support")]
    public class Notification
    {
        [Key]
        public Guid Id { get; set; }
        [Required]
        public int UserId { get; set; }
        [Required]
        public DateTime DateCreated { get; set; }
        [Required]
        public string Message { get; set; }
    }
}
