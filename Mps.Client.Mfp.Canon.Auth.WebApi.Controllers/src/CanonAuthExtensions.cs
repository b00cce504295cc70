using System;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Canon.Auth.WebApi
{
    /// <summary>
    /// The calls of the Canon controllers in the shapes the shared services offer.
    /// </summary>
    internal static class CanonAuthExtensions
    {
        /// <summary>
        /// The controllers have no guest-print setting at hand, so PIN calls go out with guest
        /// printing off.
        /// </summary>
        public static Task<AccessToken> AuthenticateUserUsingPinAsync(this ISppAuthenticationService service,
            SppCredentials credentials, Guid customerId, Guid assetId)
        {
            return service.AuthenticateUserUsingPinAsync(credentials, customerId, assetId, false);
        }

        public static Task<AccessToken> RegisterCardUsingPinAsync(this ISppAuthenticationService service,
            SppCredentials credentials, Guid customerId, Guid assetId)
        {
            return service.RegisterCardUsingPinAsync(credentials, customerId, assetId, false);
        }

        public static void SaveUserAccountingMetadata(this IUserMetadataCacheHandler handler, ISession session,
            AccessToken accessToken, string userId)
        {
            handler.SaveUserAccountingMetadata(session.CustomerId, session.Device.AssetId, userId, accessToken);
        }
    }
}
