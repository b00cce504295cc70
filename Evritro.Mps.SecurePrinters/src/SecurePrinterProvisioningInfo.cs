/*
 * What provisioning needs for each asset: addresses, admin credentials, release methods, device
 * identity and the provisioning API to use.
 */
using System;

namespace Evritro.Mps.SecurePrinters
{
    public class SecurePrinterProvisioningInfo
    {
        public Guid AssetId { get; set; }

        public string Address { get; set; }

        public string HostName { get; set; }

        public string IPv4Address { get; set; }

        public string IPv6Address { get; set; }

        public AdminCredentials AdminCredentials { get; set; }

        public ReleaseMethods ReleaseMethods { get; set; }

        /// <summary>
        /// Nullable here, unlike on SecurePrinter, so the status may be absent.
        /// </summary>
        public ProvisioningStatus? ProvisioningStatus { get; set; }

        public string ProvisioningOperationId { get; set; }

        public string ManufacturerName { get; set; }

        public string ModelName { get; set; }

        public string FirmwareVersion { get; set; }

        public Guid? DeviceScoutId { get; set; }

        /// <summary>
        /// A plain string; no set of allowed values is defined here.
        /// </summary>
        public string ProvisioningApi { get; set; }
    }
}
