/*
 * Maps Tickets.Participant rows. A participant may carry a user id, an account Guid, both or
 * neither, plus a display name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("Participant", Schema = "Tickets")]
    public class Participant
    {
        [Key]
        public Guid Id { get; set; }
        public int? UserId { get; set; }
        public Guid? AccountId { get; set; }
        public string Name { get; set; }
    }
}
