/*
 * Status exchange: SentryStatusUpdate carries what a sentry reports, and SentryStatusResponse
 * holds an upgrade flag, a firmware version and a download link.
 */
using System;

namespace Evritro.Sentry.Service.DTO
{
    public class SentryStatusUpdate
    {
        public string FirmwareVersion { get; set; }
        public string NetworkAddress { get; set; }
        public string MacAddress { get; set; }
        public string SerialNumber { get; set; }
    }

    public class SentryStatusResponse
    {
        public bool UpgradeAvailable { get; set; }
        public string FirmwareVersion { get; set; }
        public Uri DownloadLink { get; set; }
    }
}
