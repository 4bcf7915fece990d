using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.MobileApp
{
    /// <summary>
    /// Maps to MobileApp.EmployerApp, one row per employer of mobile-app feature switches.
    /// </summary>
    [Table(nameof(EmployerApp), Schema = "MobileApp")]
    public class EmployerApp
    {
        /// <summary>
        /// The employer id is the primary key, so an employer can never have two settings rows; a
        /// missing row means no settings are stored.
        /// </summary>
        [Key]
        public int EmployerId { get; set; }

        /// <summary>
        /// Enables/Disables employee access to the "E-Payslip" section
        /// </summary>
        public bool EPayslip { get; set; }

        /// <summary>
        /// Enables/Disables employee access to the "E-Clocker" section
        /// </summary>
        public bool EClocker { get; set; }

        /// <summary>
        /// Enables/Disables employee access to the "M-Advice" section
        /// </summary>
        public bool MAdvice { get; set; }

        /// <summary>
        /// Enables/Disables employee access to the "Ticket" attachments
        /// </summary>
        public bool TicketAttachments { get; set; }
    }
}
