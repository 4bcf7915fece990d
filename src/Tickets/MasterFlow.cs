/*
 * Maps Tickets.MasterFlow rows with a name, a description and two flags. EmployerMasterFlow rows
 * refer to them by MasterFlowId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("MasterFlow", Schema = "Tickets")]
    public class MasterFlow
    {
        [Key]
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool CanDelete { get; set; }
        public bool IsSClock { get; set; }
    }
}
