/*
 * Maps Employer_TP rows, each a deduction line for a process. A row holds the employer, cashbook,
 * employee, deduction and scheme ids, the payroll date and pay point, and the deduction value with
 * its sign. It also holds commission and VAT for three parties, the net value, references,
 * individual bank details, user-defined fields and a deletion date.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.ThirdParty
{
    [Table("Employer_TP")]
    public class Transaction
    {
        /// <summary>
        /// There is no Key attribute, so EF Core takes the property named Id as the key by
        /// convention.
        /// </summary>
        public int Id { get; set; }
        public int ProcessId { get; set; }
        [Column("ERID")]
        public int? EmployerId { get; set; }
        public int? CashbookId { get; set; }
        public int? EmployeeId { get; set; }
        public int? DeductionId { get; set; }
        [Column("SMID")]
        public int? SchemeId { get; set; }
        /// <summary>
        /// Payroll_Date is mapped as a string, not a DateTime, so any date parsing is left to
        /// whoever reads it.
        /// </summary>
        [Column("Payroll_Date")]
        public string PayrollDate { get; set; }
        public string PayPoint { get; set; }
        [Column("Deduction_Value")]
        public decimal? DeductionValue { get; set; }
        /// <summary>
        /// A nullable char, so null means no sign is stored.
        /// </summary>
        public char? Sign { get; set; }
        /// <summary>
        /// Commission and VAT come in pairs for the employer, IXRORIO and third party, all nullable
        /// decimals.
        /// </summary>
        [Column("ER_Comm")]
        public decimal? EmployerCommission { get; set; }
        [Column("ER_VAT")]
        public decimal? EmployerVat { get; set; }
        [Column("IXRORIO_Comm")]
        public decimal? IxrorioCommission { get; set; }
        [Column("IXRORIO_Vat")]
        public decimal? IxrorioVat { get; set; }
        [Column("TP_Comm")]
        public decimal? ThirdPartyCommission { get; set; }
        [Column("TP_Vat")]
        public decimal? ThirdPartyVat { get; set; }
        [Column("Nett_Value")]
        public decimal? NettValue { get; set; }
        [Column("TP_Reference")]
        public string ThirdPartyReference { get; set; }
        [Column("Scheme_Payment_Reference_No")]
        public string SchemePaymentReference { get; set; }
        [Column("Ind_Acc_Type")]
        public string IndividualAccountType { get; set; }
        [Column("Ind_Bank_Name")]
        public string IndividualBankName { get; set; }
        [Column("Ind_Branch_Name")]
        public string IndividualBranchName { get; set; }
        [Column("Ind_Branch_Code")]
        public string IndividualBranchCode { get; set; }
        [Column("Ind_Acc_No")]
        public string IndividualAccountNo { get; set; }
        /// <summary>
        /// Four numeric and four text user fields hold values whose meaning the schema does not
        /// fix.
        /// </summary>
        [Column("UNum1")]
        public decimal? UserNumeric1 { get; set; }
        [Column("UNum2")]
        public decimal? UserNumeric2 { get; set; }
        [Column("UNum3")]
        public decimal? UserNumeric3 { get; set; }
        [Column("UNum4")]
        public decimal? UserNumeric4 { get; set; }
        [Column("UAlpha1")]
        public string UserAlpha1 { get; set; }
        [Column("UAlpha2")]
        public string UserAlpha2 { get; set; }
        [Column("UAlpha3")]
        public string UserAlpha3 { get; set; }
        [Column("UAlpha4")]
        public string UserAlpha4 { get; set; }
        [Column("Deleted_Date")]
        public DateTime? DateDeleted { get; set; }
    }
}
