/*
 * Concrete session stored for each device: customer id, device data, user data, and a string map
 * that vendor views write into. The parts are read-only references, so callers change them in
 * place rather than replacing them.
 */
using System;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class Session : ISession
    {
        /// <summary>
        /// Uses Guid.Empty for both the customer id and the asset id.
        /// </summary>
        public Session() : this(Guid.Empty, Guid.Empty)
        {
        }

        public Session(Guid customerId, Guid assetId)
            : this(customerId, new DeviceInformation(assetId), new UserInformation(), new Dictionary<string, string>())
        {
        }

        /// <summary>
        /// Json.NET uses this constructor because the properties have no setters, and the parameter
        /// names match the stored property names. Any part missing from the JSON becomes a fresh
        /// empty one, so Device, User and AdditionalInfo are never null.
        /// </summary>
        [JsonConstructor]
        private Session(Guid customerId, DeviceInformation device, UserInformation user, Dictionary<string, string> additionalInfo)
        {
            CustomerId = customerId;
            Device = device ?? new DeviceInformation(Guid.Empty);
            User = user ?? new UserInformation();
            AdditionalInfo = additionalInfo ?? new Dictionary<string, string>();
        }

        public IDeviceInformation Device { get; }

        public IUserInformation User { get; }

        public Dictionary<string, string> AdditionalInfo { get; }

        public Guid CustomerId { get; }

        public void UpdateFromCredentials(SppCredentials credentials)
        {
            if (credentials == null)
            {
                return;
            }

            // A null credential field keeps the current value. Credentials holding only a CardId
            // update CardId and leave Username and the rest untouched.
            User.CardId = credentials.CardId ?? User.CardId;
            User.Username = credentials.Username ?? User.Username;
            User.Password = credentials.Password ?? User.Password;
            User.PinCode = credentials.PinCode ?? User.PinCode;
            User.FirstName = credentials.FirstName ?? User.FirstName;
            User.LastName = credentials.LastName ?? User.LastName;
            User.EmailAddress = credentials.EmailAddress ?? User.EmailAddress;
            User.HomeFolder = credentials.HomeFolder ?? User.HomeFolder;
        }
    }
}
