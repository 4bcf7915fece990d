/*
 * Maps Roster.LocationRequest rows. Each is a request by one user for an employee's device
 * location, with fields for a response time, coordinates, an image and reasons.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Roster
{
    [Table("LocationRequest", Schema = "Roster")]
    public class LocationRequest
    {
        [Key]
        public int Id { get; set; }
        public int EmployerId { get; set; }
        public int EmployeeId { get; set; }
        public int RequestUserId { get; set; }
        public DateTime RequestTimestamp { get; set; }
        public string DeviceId { get; set; }
        /// <summary>
        /// The fields from here down are nullable, so a row can exist before any response is
        /// stored.
        /// </summary>
        public DateTime? ResponseTimestamp { get; set; }
        public bool? IsIgnored { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longitude { get; set; }
        public string GeoReason { get; set; }
        public byte[] Image { get; set; }
        public string ImageReason { get; set; }
    }
}
