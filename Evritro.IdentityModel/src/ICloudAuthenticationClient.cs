/*
 * Adds card sign-in for a customer to the base client, with optional claims, scope, extra
 * parameters and cancellation.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Evritro.IdentityModel.Results;

namespace Evritro.IdentityModel
{
    public interface ICloudAuthenticationClient<TOptions> : IAuthenticationClient<TOptions>
        where TOptions : CloudAuthenticationClientOptions
    {
        /// <summary>
        /// The loginProviderType default is the same string as LoginProviderTypes.MpsRawCard, so
        /// callers pass MpsCard explicitly for the other type.
        /// </summary>
        Task<AuthenticationResult> AuthenticateCardAsync(Guid customerId, string card, IEnumerable<Claim> claims = null, string scope = null, object extra = null, CancellationToken cancellationToken = default, string loginProviderType = "managed-print-solutions:raw:card");
    }
}
