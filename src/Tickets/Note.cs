/*
 * Maps Tickets.Note rows, each a message on one ticket with a FromId Guid and a creation time.
 * Per-participant sent and read times sit in TicketParticipantNote.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("Note", Schema = "Tickets")]
    public class Note
    {
        [Key]
        public Guid Id { get; set; }
        public Guid TicketId { get; set; }
        public Guid FromId { get; set; }
        public DateTime DateCreated { get; set; }
        public string MessageText { get; set; }
    }
}
