using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;

namespace Evritro.Mfp.Services.Lib.Session
{
    /// <summary>
    /// HP view of a device session. The HP values live in the wrapped session's AdditionalInfo, so
    /// what is set here is saved with that session.
    /// </summary>
    public class HpSession : ISession
    {
        private const string CardReaderAttachedMessageIdKey = "Hp.CardReaderAttachedMessageId";
        private const string CardReaderAttachedEventKey = "Hp.CardReaderAttachedEvent";
        private const string AccessoryContextIdKey = "Hp.AccessoryContextId";
        private const string AuthenticationContextIdKey = "Hp.AuthenticationContextId";
        private const string IsUnlockedKey = "Hp.IsUnlocked";
        private const string ServerContextIdKey = "Hp.ServerContextId";
        private const string UserMetaDataInformationKey = "Hp.UserMetaDataInformation";

        private readonly ISession _session;

        private HpSession(ISession session)
        {
            _session = session;
        }

        public static HpSession Convert(ISession session)
        {
            if (session == null)
            {
                throw new ArgumentNullException(nameof(session));
            }

            return session as HpSession ?? new HpSession(session);
        }

        public IDeviceInformation Device => _session.Device;

        public IUserInformation User => _session.User;

        public Dictionary<string, string> AdditionalInfo => _session.AdditionalInfo;

        public Guid CustomerId => _session.CustomerId;

        public void UpdateFromCredentials(SppCredentials credentials)
        {
            _session.UpdateFromCredentials(credentials);
        }

        public string CardReaderAttachedMessageId
        {
            get => GetValue(CardReaderAttachedMessageIdKey);
            set => SetValue(CardReaderAttachedMessageIdKey, value);
        }

        public string CardReaderAttachedEvent
        {
            get => GetValue(CardReaderAttachedEventKey);
            set => SetValue(CardReaderAttachedEventKey, value);
        }

        public string AccessoryContextId
        {
            get => GetValue(AccessoryContextIdKey);
            set => SetValue(AccessoryContextIdKey, value);
        }

        /// <summary>
        /// OXPd authentication context of the device, used to unlock or release it.
        /// </summary>
        public string AuthenticationContextId
        {
            get => GetValue(AuthenticationContextIdKey);
            set => SetValue(AuthenticationContextIdKey, value);
        }

        public bool IsUnlocked
        {
            get => bool.TryParse(GetValue(IsUnlockedKey), out var isUnlocked) && isUnlocked;
            set => SetValue(IsUnlockedKey, value.ToString());
        }

        public string ServerContextId
        {
            get => GetValue(ServerContextIdKey);
            set => SetValue(ServerContextIdKey, value);
        }

        public ConcurrentDictionary<string, ConcurrentDictionary<string, string>> UserMetaDataInformation
        {
            get
            {
                var json = GetValue(UserMetaDataInformationKey);
                return json == null
                    ? null
                    : JsonConvert.DeserializeObject<ConcurrentDictionary<string, ConcurrentDictionary<string, string>>>(json);
            }
            set => SetValue(UserMetaDataInformationKey, value == null ? null : JsonConvert.SerializeObject(value));
        }

        private string GetValue(string key)
        {
            return AdditionalInfo.TryGetValue(key, out var value) ? value : null;
        }

        private void SetValue(string key, string value)
        {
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
