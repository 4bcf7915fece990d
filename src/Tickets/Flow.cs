/*
 * Maps Tickets.Flow rows: a named flow per employer, with optional parent flow and account Guids,
 * an email address and an in-app flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Tickets
{
    [Table("Flow", Schema = "Tickets")]
    public class Flow
    {
        [Key]
        public Guid Id { get; set; }
        public int EmployerId { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? AccountId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool IsInApp { get; set; }
    }
}
