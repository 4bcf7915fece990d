/*
 * Declares two mappings. Device is an int-keyed record of a device tied to an account, with cell
 * number, FCM token, model, creation date, app id, version and token and inactive dates. DeviceFcm
 * is a string-keyed pairing of a bundle id with an FCM value.
 */
using System;
using DA = System.ComponentModel.DataAnnotations;
using SA = System.ComponentModel.DataAnnotations.Schema;

namespace Integrate.Domain.Payslips.Device
{
    [SA.Table("Device", Schema = "Payslips")]
    public class Device
    {
        [DA.Key]
        public int Id { get; set; }
        public string DeviceIdentifier { get; set; }
        public Guid AccountId { get; set; }
        public string CellNo { get; set; }
        public string FcmToken { get; set; }
        public string Model { get; set; }
        public DateTime CreateDate { get; set; }
        public int AppId { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Nullable, so a device may have no last token date and no inactive date.
        /// </summary>
        public DateTime? LastTokenDate { get; set; }
        public DateTime? InactiveDate { get; set; }
    }

    [SA.Table("DeviceFcm", Schema = "Payslips")]
    public class DeviceFcm
    {
        [DA.Key]
        public string Id { get; set; }
        public string BundleId { get; set; }
        public string Fcm { get; set; }
    }
}
