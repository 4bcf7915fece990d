/*
 * Maps Payslips.Announcement rows: an employer's named announcement with a description and
 * creation time. The start and end are nullable, so either bound may be absent.
 */
using System;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Announcement
{
    [SA.Table("Announcement", Schema = "Payslips")]
    public class Announcement
    {
        public Guid Id { get; set; }
        public int EmployerId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateStart { get; set; }
        public DateTime? DateEnd { get; set; }
    }
}
