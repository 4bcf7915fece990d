/*
 * Maps SMBank_Account rows: a bank account with bank, branch and account type ids, a holder name
 * and an account number. EF Core takes Id as the key by convention.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.ThirdParty
{
    [Table("SMBank_Account")]
    public class SchemeBankAccount
    {
        public int Id { get; set; }
        [Column("SMBankId")]
        public int SchemeBankId { get; set; }
        [Column("SMBranchId")]
        public int SchemeBranchId { get; set; }
        [Column("SMAccTypeId")]
        public int SchemeAccountTypeId { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// The account number is a string, so leading zeros are kept.
        /// </summary>
        [Column("AccNumber")]
        public string AccountNumber { get; set; }
        public int InactiveAuditId { get; set; }
        
    }
}
