/*
 * Typed view that keeps the engine session id and the device password as strings in the wrapped
 * session's AdditionalInfo, under fixed keys.
 */
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class KmSession : VendorSession
    {
        private const string EngineSessionIdKey = "EngineSessionId";
        private const string DevicePasswordKey = "DevicePassword";

        private KmSession(ISession session) : base(session)
        {
        }

        public static KmSession Convert(ISession session)
        {
            // Reuses an existing KmSession instead of wrapping it again.
            return session as KmSession ?? new KmSession(session);
        }

        /// <summary>
        /// Id of the device's browser engine session, given when that session begins.
        /// </summary>
        public string EngineSessionId
        {
            get => GetValue(EngineSessionIdKey);
            set => SetValue(EngineSessionIdKey, value);
        }

        /// <summary>
        /// Setting null removes the stored value.
        /// </summary>
        public string DevicePassword
        {
            get => GetValue(DevicePasswordKey);
            set => SetValue(DevicePasswordKey, value);
        }
    }
}
