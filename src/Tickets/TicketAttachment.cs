/*
 * Maps one row of the Tickets.TicketAttachment table, keyed by a Guid Id, holding a file name, a
 * creation time and further Guid columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    /// <summary>
    /// The table name comes from nameof, so renaming this class also changes the mapped table name.
    /// </summary>
    [Table(nameof(TicketAttachment), Schema = "Tickets")]
    public class TicketAttachment
    {
        [Key]
        public Guid Id { get; set; }

        public Guid TicketId { get; set; }

        public DateTime DateCreated { get; set; }

        public Guid TicketParticipantId { get; set; }

        public string FileName { get; set; }

        public Guid StoredDocumentId { get; set; }
    }
}
