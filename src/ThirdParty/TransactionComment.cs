/*
 * Maps TP.TrnComment rows. Each is a comment by one user with its creation time, attached through
 * the TrnId column to a transaction id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.ThirdParty
{
    [Table("TrnComment", Schema = "TP")]
    public class TransactionComment
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public DateTime DateCreated { get; set; }
        [Column("TrnId")]
        public int TransactionId { get; set; }
        public string Comment { get; set; }
    }
}
