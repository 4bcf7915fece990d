/*
 * Maps Payslips.AccountEmployee rows. Each links an account Guid to an employee id with a creation
 * time, separately from the single EmployeeId that Account itself holds.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Account
{
    [SA.Table("AccountEmployee", Schema = "Payslips")]
    public class AccountEmployee
    {
        [DA.Key]
        public Guid Id { get; set; }
        public Guid AccountId { get; set; }
        public int EmployeeId { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
