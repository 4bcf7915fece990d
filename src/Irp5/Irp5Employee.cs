/*
 * Maps Payslips.Irp5_Employee rows, each tying an employee to a certificate through CertificateId
 * and EmployeeId. A row holds the certificate number and type, work, residential and postal
 * addresses, assessment periods, a directive number and several indicator fields. Only
 * CertificateType (CertType) and PeriodsInAssessment (PeriodsInAssess) are renamed; every other
 * property maps to a column of the same name.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Irp5
{
    [SA.Table("Irp5_Employee", Schema = "Payslips")]
    public class Irp5Employee
    {
        [DA.Key]
        public int Id { get; set; }
        public int CertificateId { get; set; }
        public int EmployeeId { get; set; }
        public string CertificateNo { get; set; }
        [SA.Column("CertType")]
        public string CertificateType { get; set; }
        public string NaturePerson { get; set; }
        public decimal? Sic7Code { get; set; }
        public string SezCode { get; set; }
        public string UnitWork { get; set; }
        public string ComplexWork { get; set; }
        public string StreetNameWork { get; set; }
        public string SuburbWork { get; set; }
        public string TownWork { get; set; }
        public string PostCodeWork { get; set; }
        [SA.Column("PeriodsInAssess")]
        public decimal? PeriodsInAssessment { get; set; }
        public decimal? PeriodsWorked { get; set; }
        /// <summary>
        /// The indicator fields keep their names as they stand, including int3247, and hold strings
        /// rather than booleans.
        /// </summary>
        public string Ind3218 { get; set; }
        public string Ind3249 { get; set; }
        public string PostnetSuite { get; set; }
        public string SpecialService { get; set; }
        public string PostOffice { get; set; }
        public string PostalCode { get; set; }
        public string UnitRes { get; set; }
        public string ComplexRes { get; set; }
        public string StreetNoRes { get; set; }
        public string SuburbRes { get; set; }
        public string TownRes { get; set; }
        public string PostCodeRes { get; set; }
        public string Ind3279 { get; set; }
        public string int3247 { get; set; }
        public string Ind3250 { get; set; }
        public string Ind3288 { get; set; }
        public string DirectiveNo { get; set; }
        /// <summary>
        /// The worked-from and worked-to values are nullable decimals, not DateTime values.
        /// </summary>
        public decimal? WorkedDateFrom { get; set; }
        public decimal? WorkedDateTo { get; set; }
    }
}
