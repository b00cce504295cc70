/*
 * Declares an asynchronous contract that turns SPP credentials or a card identifier into an
 * AccessToken scoped to a customer and asset, and that reads credentials or a ClaimsIdentity back
 * from such a token.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;

namespace Evritro.MpsClientMfpClientAuthCommon.Interface
{
    public interface ISppAuthenticationService
    {
        Task<AccessToken> RegisterCardAsync(SppCredentials credentials, Guid customerId, Guid assetId);
        /// <summary>
        /// Only the PIN-based variants take a guestPrintEnabled flag.
        /// </summary>
        Task<AccessToken> RegisterCardUsingPinAsync(SppCredentials credentials, Guid customerId, Guid assetId, bool guestPrintEnabled);
        Task<AccessToken> AuthenticateUserCredentialsAsync(SppCredentials credentials, Guid customerId, Guid assetId);
        Task<AccessToken> AuthenticateUserUsingPinAsync(SppCredentials credentials, Guid customerId, Guid assetId, bool guestPrintEnabled);
        Task<AccessToken> AuthenticateCardAsync(SppCredentials credentials, Guid customerId, Guid assetId);
        /// <summary>
        /// Takes a raw card identifier rather than SppCredentials.
        /// </summary>
        Task<AccessToken> GetAccessTokenForCardAsync(string cardId, Guid customerId, Guid assetId);
        /// <summary>
        /// The reverse lookups take the token and asset only, with no customer id.
        /// </summary>
        Task<SppCredentials> GetCredentialsFromAccessTokenAsync(AccessToken accessToken, Guid assetId);
        Task<ClaimsIdentity> GetClaimsIdentityAsync(AccessToken accessToken, Guid assetId);
    }
}
