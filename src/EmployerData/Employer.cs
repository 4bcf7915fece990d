/*
 * Maps a row of the Employer table, keyed by Id in the Employer_id column. It holds the employer
 * code and name, an optional parent employer, commission rates, bank and bureau links, indicator
 * flags and a soft-delete flag. Parent is a navigation to another Employer, so employers can form
 * a hierarchy through ParentId. Most optional values default to null, and the flags default to
 * false or 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.EmployerData;

[Table("Employer")]
public class Employer
{
    [Key] [Column("Employer_id")] 
    public int Id { get; set; } = 0;
    /// <summary>
    /// Null means the employer has no parent, and then Parent is also expected to be null.
    /// </summary>
    [Column("Employer_Parent_id")] public int?  ParentId { get; set; } = null;
    [Column("Employer_Code")] public string Code { get; set; } = null!;
    [Column("Employer")] public string Name { get; set; } = null!;
    [Column("Admin_Employer_id")] public int? AdminEmployerId { get; set; } = null;
    /// <summary>
    /// The four commission rates are double, while ThirdPartyCommissionRate and AcceptableVariance
    /// are decimal, so arithmetic that mixes them needs an explicit conversion.
    /// </summary>
    [Column("Commission_Rate")] public double? CommissionRate { get; set; } = null;
    [Column("Commission_Rate_Non_Comm")] public double? CommissionRateOnNonComm { get; set; } = null;
    [Column("Bureau_Commission_Rate")] public double? BureauCommissionRate { get; set; } = null;
    [Column("Bureau_Commission_Rate_Non_Comm")] public double? BureauCommissionRateOnNonComm { get; set; } = null;
    [Column("TP_Comm_Rate")] public decimal? ThirdPartyCommissionRate { get; set; } = null;
    [Column("Accept_Variance")] public decimal? AcceptableVariance { get; set; } = null;
    public int? ContactId { get; set; } = null;
    public int? AddressId { get; set; } = null;
    [Column("BankAccountID")] public int? BankAccountId { get; set; } = null;
    [Column("Bureau_Pays")] public bool? BureauPays { get; set; } = null;
    [Column("Output_Eao_Balance")] public bool OutputEaoBalance { get; set; } = false;
    [Column("Bureau_Id")] public int? BureauId { get; set; } = null;
    [Column("Eao_Inv_Indicator")] public int EaoInvoiceIndicator { get; set; } = 0;
    [Column("Nett_Pay_Indicator")] public int NettPayIndicator { get; set; } = 0;
    /// <summary>
    /// Non-nullable Guid, defaulting to Guid.Empty in a new instance.
    /// </summary>
    [Column("msrepl_tran_version")] public Guid ReplicationVersion { get; set; } = Guid.Empty;
    /// <summary>
    /// Rows are flagged through this property instead of being removed, so queries must filter on
    /// it themselves.
    /// </summary>
    [Column("isDeleted")] public bool IsDeleted { get; set; } = false;
    public virtual Employer? Parent { get; set; }
    /// <summary>
    /// There is no Column attribute, so this maps to a column named EmployeeReinstate by
    /// convention, and it defaults to false.
    /// </summary>
    public virtual bool EmployeeReinstate { get; set; } = false;
}
