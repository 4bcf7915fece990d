/*
 * Maps Payslips.AutoAnnounce rows to the AutoAnnouncement class. Each row is a Guid-keyed pairing
 * of an account with an announcement.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Announcement
{
    [SA.Table("AutoAnnounce", Schema = "Payslips")]
    public class AutoAnnouncement
    {
        [DA.Key]
        public Guid Id { get; set; }
        public Guid AccountId { get; set; }
        public Guid AnnouncementId { get; set; }
    }
}
