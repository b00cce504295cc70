using System;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    /// <summary>
    /// Device data recorded when the device registers; it is not part of the user data that a
    /// logout clears. AssetId has no setter, so it is fixed once the object exists.
    /// </summary>
    public interface IDeviceInformation
    {
        /// <summary>
        /// Registered vendor - created at registration
        /// </summary>
        Vendor Vendor { get; set; }

        /// <summary>
        /// Device's AssetId
        /// </summary>
        Guid AssetId { get; }

        /// <summary>
        /// Enabled authentication schemes as determined by checking URLs - created at registration
        /// </summary>
        IAuthenticationWorkflows AuthWorkflows { get; set; }

        /// <summary>
        /// Device's MAC address
        /// </summary>
        string MACAddress { get; set; }

        /// <summary>
        /// Token used to prove the device is the device
        /// </summary>
        string AttestationToken { get; set; }
    }
}
