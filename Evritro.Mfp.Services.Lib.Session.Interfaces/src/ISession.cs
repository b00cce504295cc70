using System;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Types;

namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    /// <summary>
    /// One session per device, keyed by AssetId. It carries device, user and customer data
    /// together, and it has to be saved through the session service before changes are kept.
    /// </summary>
    public interface ISession
    {
        /// <summary>
        /// Information about the device at registration
        /// </summary>
        IDeviceInformation Device { get; }

        /// <summary>
        /// Information about user - username, password, card, and pin - cleared on user logout
        /// </summary>
        IUserInformation User { get; }

        /// <summary>
        /// Customer information about the user - domain/node - location / etc
        /// </summary>
        Dictionary<string, string> AdditionalInfo { get; }

        /// <summary>
        /// CustomerId for this device and user
        /// </summary>
        Guid CustomerId { get; }

        /// <summary>
        /// Updates the session data if any of the credential data is updated (for matching fields).
        /// Note: You must still save the session after the update.
        /// </summary>
        void UpdateFromCredentials(SppCredentials credentials);
    }
}
