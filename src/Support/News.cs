/*
 * Maps Support.News rows keyed by Guid, each with a required heading, content, start date and end
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Support
{
    [Table("News", Schema = "Support")]
    public class News
    {
        [Key]
        public Guid Id { get; set; }
        [Required]
        public string Heading { get; set; }
        [Required]
        public string Content { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime values, so every row carries a start and an end.
        /// </summary>
        [Required]
        public DateTime DateStart { get; set; }
        [Required]
        public DateTime DateEnd { get; set; }
    }
}
