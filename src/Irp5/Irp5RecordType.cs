/*
 * Maps Payslips.Irp5RecType rows, a named lookup that Irp5Code rows point to through RecordTypeId.
 */
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Irp5
{
    [SA.Table("Irp5RecType", Schema = "Payslips")]
    public class Irp5RecordType
    {
        [DA.Key]
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
