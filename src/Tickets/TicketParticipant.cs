/*
 * Maps Tickets.TicketParticipant rows joining a Participant to a Ticket. Its flags say whether
 * that participant may reply and may resolve.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("TicketParticipant", Schema = "Tickets")]
    public class TicketParticipant
    {
        [Key]
        public Guid Id { get; set; }
        public Guid TicketId { get; set; }
        public Guid ParticipantId { get; set; }
        public bool CanReply { get; set; }
        public bool CanResolve { get; set; }
    }
}
