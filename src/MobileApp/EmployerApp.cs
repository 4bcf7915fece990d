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

        //
        // Summary:
        //     Enables/Disables employee access to the "E-Payslip" section
        public bool EPayslip { get; set; }

        //
        // Summary:
        //     Enables/Disables employee access to the "E-Clocker" section
        public bool EClocker { get; set; }

        //
        // Summary:
        //     Enables/Disables employee access to the "M-Advice" section
        public bool MAdvice { get; set; }

        //
        // Summary:
        //     Enables/Disables employee access to the "Ticket" attachments
        public bool TicketAttachments { get; set; }
    }
}
