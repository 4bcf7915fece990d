/*
 * Maps Payslips.AccountSettings rows: per-account options such as two-factor use, language,
 * preferred comms method id, Telegram id, manager id and link password use.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Account
{
    [SA.Table("AccountSettings", Schema = "Payslips")]
    public class AccountSettings
    {
        /// <summary>
        /// AccountId is the key, so there can be at most one settings row per account Guid;
        /// Account.Settings navigates back to it.
        /// </summary>
        [DA.Key]
        public Guid AccountId { get; set; }
        public bool UseTwoFactor { get; set; }
        public int LanguageId { get; set; }
        public byte PrefCommsMethodId { get; set; }
        public long? TelegramId { get; set; }
        public int? ManagerId { get; set; }
        public bool UseLinkPassword { get; set; }

        public virtual Account Account { get; set; }
    }
}
