/*
 * Maps Leave.EmployerLeave rows. Each row is a leave balance line for an employee and leave type,
 * tagged with employer, payroll date and process, with days per cycle, carried forward balance,
 * accrual, taken, planned, cashed and actual balance stored as decimals.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Leave
{
    [SA.Table("EmployerLeave", Schema = "Leave")]
    public class EmployerLeave
    {
        [DA.Key]
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a line may exist with no recon link, while the process, employer, employee
        /// and type ids are always set.
        /// </summary>
        public int? ReconId { get; set; }
        public int ProcessId { get; set; }
        public int EmployerId { get; set; }
        public int EmployeeId { get; set; }
        public string PayrollDate { get; set; }
        public int TypeId { get; set; }
        public decimal DaysPerCycle { get; set; }
        public decimal CarriedForwardBalance { get; set; }
        public decimal PeriodAccrual { get; set; }
        public decimal Taken { get; set; }
        public decimal Planned { get; set; }
        public decimal Cashed { get; set; }
        public decimal ActualBalance { get; set; }
    }
}
