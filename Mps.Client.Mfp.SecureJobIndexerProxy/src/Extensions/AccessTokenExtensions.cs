using System;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.Rest;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Extensions
{
    public static class AccessTokenExtensions
    {
        /// <summary>
        /// The numeric user id of the token's user: the subject ("sub") of the claims the sign-in service reads from it.
        /// </summary>
        /// <exception cref="FormatException">The token's subject is not a number.</exception>
        public static long GetUserIdFromToken(this AccessToken accessToken, Guid assetId, ISppAuthenticationService authenticationService)
        {
            var identity = authenticationService.GetClaimsIdentityAsync(accessToken, assetId).GetAwaiter().GetResult();
            return long.Parse(identity.FindFirst("sub").Value);
        }
    }
}
