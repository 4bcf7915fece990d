/*
 * Maps rows of the Employer_NP table, with no schema named. Each row holds a deduction line for an
 * employer, cashbook, employee and process on a payroll date, with paypoint, value, sign,
 * PCS_Comm, PCS_VAT, nett value, two sets of bank details, four numeric and four text spare
 * fields, and bank validity. Properties have no Column attributes, so each column name is the
 * property name as written.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.NettPay
{
    [SA.Table("Employer_NP")]
    public class Employer_NP
    {
        [DA.Key]
        public int ID { get; set; }
        public int ProcessID { get; set; }
        /// <summary>
        /// These links are nullable, so a row may lack an employer, cashbook, employee or
        /// deduction; ProcessID is the only non-nullable link.
        /// </summary>
        public int? ERID { get; set; }
        public int? CashbookID { get; set; }
        public int? EmployeeID { get; set; }
        public int? DeductionID { get; set; }
        public String Payroll_Date { get; set; }
        public String Paypoint { get; set; }
        public decimal? Deduction_Value { get; set; }
        public String Sign { get; set; }
        public decimal? PCS_Comm { get; set; }
        public decimal? PCS_VAT { get; set; }
        public decimal? Nett_Value { get; set; }
        /// <summary>
        /// The UL_ and PD_ groups hold two separate sets of bank details; UL_Acc_Type is text,
        /// while PD_Acc_Type is a nullable byte (0 to 255).
        /// </summary>
        public String UL_Acc_Type { get; set; }
        public String UL_Bank_Name { get; set; }
        public String UL_Branch_Name { get; set; }
        public String UL_Branch_Code { get; set; }
        public String UL_Acc_No { get; set; }
        public byte? PD_Acc_Type { get; set; }
        public String PD_Bank_Name { get; set; }
        public String PD_Branch_Name { get; set; }
        public String PD_Branch_Code { get; set; }
        public String PD_Acc_No { get; set; }
        public decimal? UNum1 { get; set; }
        public decimal? UNum2 { get; set; }
        public decimal? UNum3 { get; set; }
        public decimal? UNum4 { get; set; }
        public String UAlpha1 { get; set; }
        public String UAlpha2 { get; set; }
        public String UAlpha3 { get; set; }
        public String UAlpha4 { get; set; }
        public int? Deleted_AuditID { get; set; }
        /// <summary>
        /// A nullable bool, so validity can be true, false or null, with any reason kept as text
        /// alongside.
        /// </summary>
        public bool? Bank_Acc_Valid { get; set; }
        public String Bank_Acc_Invalid_Reason { get; set; }
        public string PaymentRef { get; set; }
    }
}
