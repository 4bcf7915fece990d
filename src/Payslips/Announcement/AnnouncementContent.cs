/*
 * Maps Payslips.AnnouncementContent rows, each holding an announcement's content as raw bytes for
 * one LanguageId.
 */
using System;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Announcement
{
    [SA.Table("AnnouncementContent", Schema = "Payslips")]
    public class AnnouncementContent
    {
        public Guid Id { get; set; }
        public Guid AnnouncementId { get; set; }
        public int LanguageId { get; set; }
        public byte[] Content { get; set; }
    }
}
