/*
 * Maps TP.ManualTransaction rows. Each is a hand-entered decimal value for one employee and
 * deduction, with a reference, a comment, the creating user id and the creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.ThirdParty
{
    [Table("ManualTransaction", Schema = "TP")]
    public class ManualTransaction
    {
        [Key]
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public int DeductionId { get; set; }
        public string Reference { get; set; }
        public decimal Value { get; set; }
        public string Comment { get; set; }
        public int CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
