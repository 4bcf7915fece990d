/*
 * Maps the Scheme table in the model's default schema. Each row describes a scheme with its code,
 * optional employer and parent, contact and address, bank-change setting, fee columns, and payment
 * and schedule settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.ThirdParty
{
    [Table("Scheme")]
    public class Scheme
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// ERID is nullable, so a scheme need not belong to an employer.
        /// </summary>
        [Column("ERID")]
        public int? EmployerId { get; set; }
        public int? ParentId { get; set; }
        public string Name { get; set; }
        [Column("SchemeCode")]
        public string Code { get; set; }
        [Column("Bank_Change_Confirmation")]
        public bool HasBankDetailsChangeConfirmation { get; set; }
        public string DefaultPassword { get; set; }
        public int? ContactId { get; set; }
        public int? AddressId { get; set; }
        /// <summary>
        /// Each of the employer, IXRORIO and third-party column groups has a fixed fee and a
        /// percentage, all decimals.
        /// </summary>
        [Column("ERFee")]
        public decimal EmployerFee { get; set; }
        [Column("ERPerc")]
        public decimal EmployerPercentage { get; set; }
        [Column("IXRORIOFee")]
        public decimal IxrorioFee { get; set; }
        [Column("IXRORIOPerc")]
        public decimal IxrorioPercentage { get; set; }
        [Column("TPFee")]
        public decimal ThirdPartyFee { get; set; }
        [Column("TPPerc")]
        public decimal ThirdPartyPercentage { get; set; }
        public int PaymentCount { get; set; }
        public int PaymentTypeId { get; set; }
        public int InactiveAuditId { get; set; }
        public int? ScheduleTemplateId { get; set; }
        public int? ScheduleFileTypeId { get; set; }
        /// <summary>
        /// A nullable bool, so null is a third state distinct from false.
        /// </summary>
        [Column("ScheduleConcat")]
        public bool? IsScheduleConcatenated { get; set ; }
    }
}
