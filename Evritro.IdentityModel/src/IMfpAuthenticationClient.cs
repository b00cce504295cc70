using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Evritro.IdentityModel.Results;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// The sign-in client the device web APIs use: card, PIN code and user name with password.
    /// Properties are sent as extra form parameters next to the claims.
    /// </summary>
    public interface IMfpAuthenticationClient : ICloudAuthenticationClient<CloudAuthenticationClientOptions>
    {
        Task<AuthenticationResult> AuthenticatePinCodeAsync(Guid customerId, string pinCode, IEnumerable<Claim> claims = null, string scopes = null, object properties = null, CancellationToken cancellationToken = default);

        Task<AuthenticationResult> AuthenticateWithIdentityAndSecretAsync(Guid customerId, string identity, string secret, IEnumerable<Claim> claims = null, string scopes = null, object properties = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// Serializes a Forwarded header value naming the device the request comes through.
        /// </summary>
        string ForwardedFor(string forwardedFor, string idp = null, string forwardedHost = null, string forwardedProto = null);
    }
}
