/*
 * Declares two mappings. AccountImage is a Guid-keyed image entry with a timestamp, an outdated
 * flag and a reason text. AccountImageHistory is an int-keyed log that pairs an account with an
 * image at a timestamp.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Account
{
    [SA.Table("AccountImage", Schema = "Payslips")]
    public class AccountImage
    {
        [DA.Key]
        public Guid Id { get; set; }
        public Guid ImageId { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsOutdated { get; set; }
        public string Reason { get; set; }
    }

    [SA.Table("AccountImageHistory", Schema = "Payslips")]
    public class AccountImageHistory
    {
        [DA.Key]
        public int Id { get; set; }
        public Guid AccountId { get; set; }
        public Guid ImageId { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
