using System;

namespace Evritro.Mps.Secure.Printer.Provisioning.ClientModels
{
    /// <summary>
    /// The printer a provisioning request is about.
    /// </summary>
    public class SecurePrinter
    {
        public Guid Id { get; set; }

        public string Make { get; set; }

        public string Model { get; set; }

        public string NetworkAddress { get; set; }

        public string IPv4Address { get; set; }

        /// <summary>
        /// The interface used to provision the printer; when missing, the make decides.
        /// </summary>
        public string ProvisioningApi { get; set; }

        public DeviceAccessToken AccessToken { get; set; }
    }

    public class DeviceAccessToken
    {
        public string Token { get; set; }
    }
}
