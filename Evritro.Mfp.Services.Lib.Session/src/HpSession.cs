/*
 * Typed view over a session's AdditionalInfo for the values an HpSession needs. Each property
 * reads or writes one string under a fixed key, so the values are saved whenever the wrapped
 * session is saved. Setting a property to null removes its key.
 */
using System.Collections.Concurrent;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class HpSession : VendorSession
    {
        private const string CardReaderAttachedMessageIdKey = "CardReaderAttachedMessageId";
        private const string CardReaderAttachedEventKey = "CardReaderAttachedEvent";
        private const string AccessoryContextIdKey = "AccessoryContextId";
        private const string AuthenticationContextIdKey = "AuthenticationContextId";
        /// <summary>
        /// These key strings appear in stored session JSON. Renaming one makes values already saved
        /// unreachable through the property.
        /// </summary>
        private const string ServerContextIdKey = "ServerContextId";

        private HpSession(ISession session) : base(session)
        {
        }

        public static HpSession Convert(ISession session)
        {
            // Returns the argument itself when it is already an HpSession, so converting twice
            // never wraps a wrapper.
            return session as HpSession ?? new HpSession(session);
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

        public string ServerContextId
        {
            get => GetValue(ServerContextIdKey);
            set => SetValue(ServerContextIdKey, value);
        }

        /// <summary>
        /// Null when the session holds none.
        /// </summary>
        public ConcurrentDictionary<string, ConcurrentDictionary<string, string>> UserMetaDataInformation
        {
            // Each get parses a fresh dictionary from JSON. Changes made to the returned object
            // stay unsaved until it is assigned back through the setter.
            get => GetUserMetaDataInformation();
            set => SetUserMetaDataInformation(value);
        }
    }
}
