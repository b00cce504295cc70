/*
 * Device part of a stored session. The asset id is fixed at construction; the other fields are
 * settable and travel in the session JSON.
 */
using System;
using ElteLix.Mps.Client.Mfp.Common.Implementation;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class DeviceInformation : IDeviceInformation
    {
        public DeviceInformation(Guid assetId)
        {
            AssetId = assetId;
        }

        /// <summary>
        /// Json.NET uses this constructor because AssetId has no setter. Parameters bind to JSON
        /// properties by name, and the concrete AuthenticationWorkflows type lets Json.NET build
        /// the interface-typed AuthWorkflows.
        /// </summary>
        [JsonConstructor]
        private DeviceInformation(Guid assetId, AuthenticationWorkflows authWorkflows) : this(assetId)
        {
            AuthWorkflows = authWorkflows;
        }

        public Vendor Vendor { get; set; }

        public Guid AssetId { get; }

        public IAuthenticationWorkflows AuthWorkflows { get; set; }

        public string MACAddress { get; set; }

        public string AttestationToken { get; set; }
    }
}
