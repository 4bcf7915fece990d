/*
 * Maps Scheme_Bank rows linking a scheme to one SMBank_Account row with an active flag. EF Core
 * takes Id as the key by convention.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.ThirdParty
{
    [Table("Scheme_Bank")]
    public class SchemeActiveBankAccount
    {
        [Column("ID")]
        public int Id { get; set; }
        public int SchemeId { get; set; }
        [Column("SMBank_AccountId")]
        public int SchemeBankAccountId { get; set; }
        [Column("Active")]
        public bool IsActive { get; set; }
		public int InactiveAuditId { get; set; }
	}
}
