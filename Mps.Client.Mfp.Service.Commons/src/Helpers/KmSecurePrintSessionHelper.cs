using System;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Helpers
{
    /// <summary>
    /// Secure printing on KM devices whose engine lets its public user in without signing in.
    /// </summary>
    public static class KmSecurePrintSessionHelper
    {
        /// <summary>The user ids the device gives its public users.</summary>
        private static readonly string[] EnginePublicUserIds = { "32001", "32002", "32003" };

        /// <summary>
        /// When the engine's public user opens secure printing (and public use is allowed), a user still held in the
        /// device's session is left from an earlier sign-in: it is removed, so the public user does not print that user's
        /// jobs. Returns whether a user was removed; a failure of the session store gives false.
        /// </summary>
        public static bool TryClearStaleSessionForEnginePublicUser(ISessionService sessionService, Guid assetId, string userName, string userId, bool allowEnginePublicUser)
        {
            if (!allowEnginePublicUser || Array.IndexOf(EnginePublicUserIds, userId) < 0)
            {
                return false;
            }
            try
            {
                var session = sessionService.GetSessionAsync(assetId).GetAwaiter().GetResult();
                if (session?.User?.AccessToken == null)
                {
                    return false;
                }
                sessionService.RemoveUserDataAndSaveSessionAsync(session).GetAwaiter().GetResult();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
