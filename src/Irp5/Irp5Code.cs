/*
 * Maps Payslips.Irp5Code rows. Each numeric Code belongs to a record type through RecordTypeId
 * (column RecTypeId) and has short and long descriptions plus a DataType text.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Irp5
{
    [SA.Table("Irp5Code", Schema = "Payslips")]
    public class Irp5Code
    {
        [DA.Key]
        public int Id { get; set; }
        [SA.Column("RecTypeId")]
        public int RecordTypeId { get; set; }
        public int Code { get; set; }
        [SA.Column("ShortDesc")]
        public string ShortDescription { get; set; }
        [SA.Column("LongDesc")]
        public string LongDescription { get; set; }
        public string DataType { get; set; }
    }
}
