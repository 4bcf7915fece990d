/*
 * Maps dbo.dbV3_NpManual_Trns rows. Each row is a transaction for an employee and deduction with a
 * reference, value, bank, branch, account type, account number and name, the creating user and the
 * creation date.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.NettPay
{
    [SA.Table("dbV3_NpManual_Trns", Schema = "dbo")]
    public class dbV3_NpManual_Trns
    {
        /// <summary>
        /// DisplayName only sets display metadata to "id"; the key still maps to a column named
        /// MtTrnID.
        /// </summary>
        [DA.Key]
        [System.ComponentModel.DisplayName("id")]
        public Int32 MtTrnID { get; set; }
        public Int32 EmployeeID { get; set; }
        public Int32 DeductionID { get; set; }
        public String TrnReference { get; set; }
        public Decimal TrnValue { get; set; }
        public Int32 BankID { get; set; }
        public Int32 BranchID { get; set; }
        public Int32 AccTypeID { get; set; }
        public String AccNo { get; set; }
        public String AccName { get; set; }
        public Int32 CreatedByUserID { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// The only nullable field, so a row can exist with no deleting user.
        /// </summary>
        public Int32? DeletedByUserID { get; set; }
    }
}
