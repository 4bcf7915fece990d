/*
 * Maps Payslips.Irp5_Value rows, each holding one decimal amount for an Irp5 employee and code
 * pair.
 */
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Irp5
{
    [SA.Table("Irp5_Value", Schema = "Payslips")]
    public class Irp5Value
    {
        public int Irp5EmployeeId { get; set; }
        public int CodeId { get; set; }
        public decimal Value { get; set; }
    }
}
