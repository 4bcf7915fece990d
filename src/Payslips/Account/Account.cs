/*
 * Maps Payslips.Account rows, a Guid-keyed login for an employee. A row holds username, password,
 * activation code and dates, an OTP, an id number, a device token, lock, reset and verify flags,
 * and login and clock sync timestamps. The Settings navigation reaches the AccountSettings row
 * keyed by the same Guid.
 */
using System;
using SA = System.ComponentModel.DataAnnotations.Schema;
using DA = System.ComponentModel.DataAnnotations;

namespace Integrate.Domain.Payslips.Account
{
    [SA.Table("Account", Schema = "Payslips")]
    public class Account
    {
        [DA.Key]
        public Guid Id { get; set; }
        public int EmployeeId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ActivationCode { get; set; }
        public DateTime? DateCodeSent { get; set; }
        public DateTime? DateConfirmed { get; set; }
        public DateTime? LastLoginDate { get; set; }
        /// <summary>
        /// A byte, so the counter can hold values from 0 to 255.
        /// </summary>
        public byte InvalidAttempts { get; set; }
        public bool IsLocked { get; set; }
        public bool IsReset { get; set; }
        public string LastOtp { get; set; }
        public string IdNumber { get; set; }
        public Guid? DeviceToken { get; set; }
        public bool IsVerify { get; set; }
        public DateTime? DateLastClockSync { get; set; }

        /// <summary>
        /// Virtual, so a lazy-loading proxy can fill it on first access.
        /// </summary>
        public virtual AccountSettings Settings { get; set; }
    }
}
