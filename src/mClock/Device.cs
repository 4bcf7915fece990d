/*
 * Maps mClock.Device rows: a string-keyed device with model, registration date and an optional
 * last token date. It shares its class name with the Payslips Device type, so code that uses both
 * needs namespace-qualified names.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.mClock
{
    [SA.Table("Device", Schema = "mClock")]
    public class Device
    {
        [DA.Key]
        public string Id { get; set; }
        public string Model { get; set; }
        public DateTime RegisterDate { get; set; }
        public DateTime? LastTokenDate { get; set; }
    }
}
