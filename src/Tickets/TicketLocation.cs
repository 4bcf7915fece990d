/*
 * Maps Tickets.TicketLocation rows, each a decimal latitude and longitude tied to one ticket by
 * TicketId, with an int key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("TicketLocation", Schema = "Tickets")]
    public class TicketLocation
    {
        [Key]
        public int Id { get; set; }
        public Guid TicketId { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
