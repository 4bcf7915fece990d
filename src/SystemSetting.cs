/*
 * Maps rows of System_Application_Settings in the model's default schema. The rows hold a service
 * provider name, address ids, contact details, a VAT rate, a limit value, several linked ids and
 * registration numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain
{
    [Table("System_Application_Settings")]
    public class SystemSetting
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Column attributes here and below map readable property names onto the abbreviated
        /// database columns. Renaming a property therefore leaves its column unchanged.
        /// </summary>
        [Column("AppID")]
        public int ApplicationId { get; set; }
        [Column("ServProvName")]
        public string ServiceProvider { get; set; }
        public int PhysicalAddressId { get; set; }
        public int PostalAddressId { get; set; }
        public string TelNo { get; set; }
        public string FaxNo { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// VatRate and SixtyFiveJLimit are decimals, which keep exact base-10 values.
        /// </summary>
        public decimal VatRate { get; set; }
        public decimal SixtyFiveJLimit { get; set; }
        [Column("DOJ_Maint_ID")]
        public int DojMaintenanceId { get; set; }
        [Column("DOJ_Maint_Code")]
        public string DojMaintenanceCode { get; set; }
        [Column("NettPay_id")]
        public int NettPayId { get; set; }
        [Column("Creditors_id")]
        public int CreditorsId { get; set; }
        [Column("DebitOrders_id")]
        public int DebitOrdersId { get; set; }
        [Column("Earnings_id")]
        public int EarningsId { get; set; }
        [Column("FlexPay_id")]
        public int FlexPayId { get; set; }
        public string WebSite { get; set; }
        public string FspNo { get; set; }
        public string CoRegNo { get; set; }
        public string VatNo { get; set; }
        public string Directors { get; set; }
    }
}
