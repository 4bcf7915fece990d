/*
 * Maps each row of dbo.Employer_Deduction_Detail to a DeductionCode, using Column attributes to
 * tie each property to its column, several of which have quite different names. The nullable ints
 * let a row exist without an employer, type, third party, scheme or transaction type link.
 */
using SA = System.ComponentModel.DataAnnotations.Schema;
using DA = System.ComponentModel.DataAnnotations;

namespace Integrate.Domain.EmployerData
{
    [SA.Table("Employer_Deduction_Detail", Schema = "dbo")]
    public class DeductionCode
    {
        [DA.Key]
        [SA.Column("Deduction_id")]
        public int Id { get; set; }
        [SA.Column("Deduction_Code")]
        public string Code { get; set; }
        [SA.Column("Deduction")]
        public string Name { get; set; }
        [SA.Column("Employer_id")]
        public int? EmployerId { get; set; }
        [SA.Column("Load_Item")]
        public bool IsLoaded { get; set; }
        [SA.Column("Deduction_Type_id")]
        public int? TypeId { get; set; }
        [SA.Column("Third_Party_id")]
        public int? ThirdPartyId { get; set; }
        [SA.Column("Scheme_id")]
        public int? SchemeId { get; set; }
        [SA.Column("Deduction_Unknown")]
        public bool IsUnknown { get; set; }
        [SA.Column("Trans_Typeid")]
        public int? TransactionTypeId { get; set; }
        [SA.Column("ReverseSign")]
        public bool IsReverseSign { get; set; }
        [SA.Column("Individual")]
        public bool IsIndividual { get; set; }
        /// <summary>
        /// Stored in the column named Split, not under a name like the property's.
        /// </summary>
        [SA.Column("Split")]
        public bool IsEmployeeContribution { get; set; }
        /// <summary>
        /// A nullable byte, so the sequence is a value from 0 to 255, or null when the row sets
        /// none.
        /// </summary>
        [SA.Column("DisplaySeq")]
        public byte? DisplaySequence { get; set; }
    }
}
