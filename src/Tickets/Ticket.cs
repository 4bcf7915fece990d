/*
 * Maps Tickets.Ticket rows: an employer's ticket with a reference, subject, creator Guid, optional
 * flow, resolution fields and an optional entity link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("Ticket", Schema = "Tickets")]
    public class Ticket
    {
        [Key]
        public Guid Id { get; set; }
        public int EmployerId { get; set; }
        public string Reference { get; set; }
        public DateTime DateCreated { get; set; }
        public Guid CreateId { get; set; }
        public Guid? FlowId { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// Both resolution fields are nullable, allowing rows with no resolution recorded.
        /// </summary>
        public DateTime? DateResolved { get; set; }
        public Guid? ResolveId { get; set; }
        public int? EntityTypeId { get; set; }
        public string EntityId { get; set; }
    }
}
