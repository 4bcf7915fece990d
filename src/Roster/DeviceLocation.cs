/*
 * Maps Roster.DeviceLocation rows, each a decimal latitude and longitude reported by one device at
 * one timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster
{
    [Table("DeviceLocation", Schema = "Roster")]
    public class DeviceLocation
    {
        public string DeviceId { get; set; }
        public DateTime Timestamp { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
