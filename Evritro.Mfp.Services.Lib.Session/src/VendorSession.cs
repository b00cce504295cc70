/*
 * Subclasses read and write through GetValue and SetValue. IsUnlocked and the user metadata are
 * kept here as text, the metadata as JSON of nested string maps.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;

namespace Evritro.Mfp.Services.Lib.Session
{
    /// <summary>
    /// Vendor view of a device session. The vendor values live in the wrapped session's
    /// AdditionalInfo, so what is set here is saved with that session. A view of no session (null)
    /// reads every value as unset.
    /// </summary>
    public abstract class VendorSession : ISession
    {
        private const string IsUnlockedKey = "IsUnlocked";
        private const string UserMetaDataInformationKey = "UserMetaDataInformation";

        private readonly ISession _session;

        protected VendorSession(ISession session)
        {
            _session = session;
        }

        public IDeviceInformation Device => _session?.Device;

        public IUserInformation User => _session?.User;

        public Dictionary<string, string> AdditionalInfo => _session?.AdditionalInfo;

        /// <summary>
        /// Guid.Empty when no session is wrapped.
        /// </summary>
        public Guid CustomerId => _session?.CustomerId ?? Guid.Empty;

        public void UpdateFromCredentials(SppCredentials credentials)
        {
            // Passes straight to the wrapped session, so the user data it changes is that
            // session's own.
            _session.UpdateFromCredentials(credentials);
        }

        public bool IsUnlocked
        {
            // Stored as "True" or "False"; a missing or unparsable value reads as false.
            get => bool.TryParse(GetValue(IsUnlockedKey), out var isUnlocked) && isUnlocked;
            set => SetValue(IsUnlockedKey, value.ToString());
        }

        public ConcurrentDictionary<string, ConcurrentDictionary<string, string>> GetUserMetaDataInformation()
        {
            var json = GetValue(UserMetaDataInformationKey);
            // Null when the key is absent; otherwise a new map is parsed from the JSON on each
            // call.
            return json == null
                ? null
                : JsonConvert.DeserializeObject<ConcurrentDictionary<string, ConcurrentDictionary<string, string>>>(json);
        }

        public void SetUserMetaDataInformation(ConcurrentDictionary<string, ConcurrentDictionary<string, string>> value)
        {
            // Null removes the key rather than storing the text "null".
            SetValue(UserMetaDataInformationKey, value == null ? null : JsonConvert.SerializeObject(value));
        }

        protected string GetValue(string key)
        {
            var additionalInfo = AdditionalInfo;
            // Returns null when there is no session, no map, or no such key.
            return additionalInfo != null && additionalInfo.TryGetValue(key, out var value) ? value : null;
        }

        protected void SetValue(string key, string value)
        {
            // A null value deletes the key, so an unset value and a removed value read the same.
            if (value == null)
            {
                AdditionalInfo.Remove(key);
            }
            else
            {
                AdditionalInfo[key] = value;
            }
        }
    }
}
