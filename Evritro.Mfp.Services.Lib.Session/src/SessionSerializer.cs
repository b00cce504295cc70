/*
 * Converts sessions to and from JSON for the session cache, writing enums as names and handling
 * dates as UTC.
 */
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class SessionSerializer : ISessionSerializer
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            Converters = { new StringEnumConverter() },
            DateTimeZoneHandling = DateTimeZoneHandling.Utc
        };

        public ISession Deserialize(string json)
        {
            // Null or empty input yields null; any other input always becomes a concrete Session.
            return string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<Session>(json, Settings);
        }

        /// <summary>
        /// Writes only the ISession members, so a vendor wrapper is stored as the session it wraps.
        /// </summary>
        public string Serialize(ISession session)
        {
            // These property names must keep matching the Session JSON constructor parameters, or
            // those parts come back empty on read.
            return JsonConvert.SerializeObject(new
            {
                session.CustomerId,
                session.Device,
                session.User,
                session.AdditionalInfo
            }, Settings);
        }
    }
}
