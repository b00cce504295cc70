/*
 * Read-only vendor view of the user metadata map saved in the wrapped session. The empty map it
 * returns when none is stored is not written back.
 */
using System.Collections.Concurrent;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class ToshibaSession : VendorSession
    {
        private ToshibaSession(ISession session) : base(session)
        {
        }

        public static ToshibaSession Convert(ISession session)
        {
            // Returns an existing ToshibaSession unchanged instead of wrapping it again.
            return session as ToshibaSession ?? new ToshibaSession(session);
        }

        /// <summary>
        /// Empty when the session holds none.
        /// </summary>
        public ConcurrentDictionary<string, ConcurrentDictionary<string, string>> UserMetaDataInformation =>
            GetUserMetaDataInformation() ?? new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>();
    }
}
