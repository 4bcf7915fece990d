/*
 * Maps Leave.Recon rows. For each employer and payroll date they record a transaction count, held
 * in the TransCount column. PayrollDate is text here, as it is in EmployerLeave.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Leave
{
    [SA.Table("Recon", Schema = "Leave")]
    public class LeaveRecon
    {
        [DA.Key]
        public int Id { get; set; }
        public int EmployerId { get; set; }
        public string PayrollDate { get; set;}
        [SA.Column("TransCount")]
        public int TransactionCount { get; set; }
    }
}
