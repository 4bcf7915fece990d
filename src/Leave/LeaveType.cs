/*
 * Maps Leave.LeaveType rows, an employer's leave type with a code and a name. Boolean flags say
 * whether the type itself is visible and whether each of its figures (days per cycle, opening
 * balance, accrual, taken, planned, cashed, closing balance) is visible.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Leave
{
    [SA.Table("LeaveType", Schema = "Leave")]
    public class LeaveType
    {
        [DA.Key]
        public int Id { get; set; }
        public int EmployerId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsVisible { get; set; }
        public bool DaysPerCycleIsVisible { get; set; }
        public bool OpeningBalanceIsVisible { get; set; }
        public bool PeriodAccrualIsVisible { get; set; }
        public bool TakenIsVisible { get; set; }
        public bool PlannedIsVisible { get; set; }
        public bool CashedIsVisible { get; set; }
        public bool ClosingBalanceIsVisible { get; set; }
    }
}
