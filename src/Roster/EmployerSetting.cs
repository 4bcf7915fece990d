/*
 * Holds one row of Roster.EmployerSetting per employer, keyed by EmployerId, with clock-in and
 * clock-out windows, radius and tracking values, and feature switches.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster
{
    [Table("EmployerSetting", Schema = "Roster")]
    public class EmployerSetting
    {
        [Key]
        public int EmployerId { get; set; }
        public int ClockInWindow { get; set; }
        public int ClockOutWindow { get; set; }
        public int MarkerRadius { get; set; }
        public bool IsBioEnabled { get; set; }
        public bool IsReverseBilling { get; set; }
        /// <summary>
        /// Nullable, so an employer may have no default site.
        /// </summary>
        public int? DefaultSiteId { get; set; }
        public bool EnforceSiteRadius { get; set; }
        public int DefaultTrackingDistance { get; set; }
        public int ManualSiteRadius { get; set; }
    }
}
