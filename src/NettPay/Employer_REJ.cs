/*
 * Maps rows of the Employer_REJ table, with no schema named. A row holds employer, cashbook,
 * transaction and employee ids, a payroll date, REJ_ and PD_ branch, account and reference pairs,
 * a value with PCS_Fee, PCS_Vat and nett amounts, and status and reason ids.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.NettPay
{
    [SA.Table("Employer_REJ")]
    public class Employer_REJ
    {
        [DA.Key]
        public Int32 ID { get; set; }
        /// <summary>
        /// Every numeric field is non-nullable, so a new instance holds zero in each until it is
        /// set.
        /// </summary>
        public Int32 ERID { get; set; }
        public Int32 CashbookID { get; set; }
        public Int32 TrnID { get; set; }
        public Int32 EEID { get; set; }
        public String Payroll_Date { get; set; }
        public String REJ_BrCode { get; set; }
        public String REJ_AccNo { get; set; }
        public String REJ_Ref { get; set; }
        public String PD_BrCode { get; set; }
        public String PD_AccNo { get; set; }
        public String PD_Ref { get; set; }
        public Decimal Value { get; set; }
        public Decimal PCS_Fee { get; set; }
        public Decimal PCS_Vat { get; set; }
        public Decimal Nett { get; set; }
        public Int32 Status_ID { get; set; }
        public Int32 Reason_ID { get; set; }
    }
}
