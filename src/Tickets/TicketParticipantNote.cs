/*
 * Maps Tickets.TicketParticipantNote rows pairing a ticket participant with a note, with nullable
 * sent and read times for that pairing.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("TicketParticipantNote", Schema = "Tickets")]
    public class TicketParticipantNote
    {
        public Guid TicketParticipantId { get; set; }
        public Guid NoteId { get; set; }
        public DateTime? DateSent { get; set; }
        public DateTime? DateRead { get; set; }
    }
}
