/*
 * Maps rows of Payslips.Irp5_Certificate. Each row is a certificate header holding an employer's
 * trading name, live flag, PAYE, SDL and UIF references, contact details, payroll software,
 * transaction year, reconciliation period, codes and physical address. Irp5Employee rows carry a
 * CertificateId field that points back to this level.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Irp5
{
    [SA.Table("Irp5_Certificate", Schema = "Payslips")]
    public class Irp5Certificate
    {
        [DA.Key]
        public int Id { get; set; }
        public int EmployerId { get; set; }
        public string TradingName { get; set; }
        public bool IsLive { get; set; }
        /// <summary>
        /// The three reference properties map to the shorter PayeRef, SdlRef and UifRef columns.
        /// </summary>
        [SA.Column("PayeRef")]
        public string PayeReference { get; set; }
        [SA.Column("SdlRef")]
        public string SdlReference { get; set; }
        [SA.Column("UifRef")]
        public string UifReference { get; set; }
        public string ContactPerson { get; set; }
        public string ContactNumber { get; set; }
        public string EmailAddress { get; set; }
        public string PayrollSoftware { get; set; }
        /// <summary>
        /// Nullable, so a certificate row may have no transaction year, and PeriodOfRecon (column
        /// PeriodRecon) may be absent too.
        /// </summary>
        public int? TransactionYear { get; set; }
        [SA.Column("PeriodRecon")]
        public decimal? PeriodOfRecon { get; set; }
        public decimal? Sic7Code { get; set; }
        public string SezCode { get; set; }
        public decimal? TradeClass { get; set; }
        public string PhysicalAddressUnit { get; set; }
        public string Complex { get; set; }
        public string StreetNumber { get; set; }
        public string FarmName { get; set; }
        public string SuburbDistrict { get; set; }
        public string CityTown { get; set; }
        public string PostalCode { get; set; }
    }
}
