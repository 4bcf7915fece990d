/*
 * Maps mClock.DeviceLogin rows. Each records a username logging in on a device id at a timestamp,
 * with a byte login type id from 0 to 255.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.mClock
{
    [SA.Table("DeviceLogin", Schema = "mClock")]
    public class DeviceLogin
    {
        [DA.Key]
        public int Id { get; set; }
        public string DeviceId { get; set; }
        public string Username { get; set; }
        public DateTime Timestamp { get; set; }
        public byte LoginTypeId { get; set; }
    }
}
