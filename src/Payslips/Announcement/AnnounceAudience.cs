/*
 * Maps Payslips.AnnounceAudience rows, each tying an announcement to an account with a creation
 * time. The sent and listened times are nullable, so they stay null until recorded.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Announcement
{
    [SA.Table("AnnounceAudience", Schema = "Payslips")]
    public class AnnounceAudience
    {
        [DA.Key]
        public Guid Id { get; set; }
        public Guid AnnouncementId { get; set; }
        public Guid AccountId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateSent { get; set; }
        public DateTime? DateListened { get; set; }
    }
}
