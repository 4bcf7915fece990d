/*
 * Maps Tickets.EmployerMasterFlow rows, each linking one employer and a MasterFlow id to a Flow
 * id, keyed by its own Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("EmployerMasterFlow", Schema = "Tickets")]
    public class EmployerMasterFlow
    {
        [Key]
        public Guid Id { get; set; }
        public Guid MasterFlowId { get; set; }
        public int EmployerId { get; set; }
        public Guid FlowId { get; set; }
    }
}
