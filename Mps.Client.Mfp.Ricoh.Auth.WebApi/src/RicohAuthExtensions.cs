using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using ElteLix.Mps.Client.Mfp.DataTypes;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Extensions;
using Evritro.Rest;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Newtonsoft.Json;
using Vendor = ElteLix.Mps.Client.Mfp.Constants.Vendor;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi
{
    /// <summary>
    /// The calls of this app in the shapes the shared services offer.
    /// </summary>
    internal static class RicohAuthExtensions
    {
        /// <summary>
        /// The print-release app is served at the service's base address: the Ricoh address less its
        /// vendor segment. Every profile is served there.
        /// </summary>
        public static string ResolveRedirectUrl(this IRicohWebEnvironment environment, bool? profile)
        {
            var segment = RicohWebEnvironment.Vendor + "/";
            var address = environment.WebAddress;
            return address.EndsWith(segment, StringComparison.OrdinalIgnoreCase)
                ? address.Substring(0, address.Length - segment.Length)
                : address;
        }

        /// <summary>
        /// A scan upload can be streamed when it is multipart: its pages come as parts of their own.
        /// </summary>
        public static bool IsStreamingRequest(this ApiController controller, HttpRequestMessage request)
        {
            return request.Content != null && request.Content.IsMimeMultipartContent();
        }

        /// <summary>
        /// Reads the claims of a CAC JWT without validating it; a token that cannot be read gives
        /// empty claims.
        /// </summary>
        public static RicohCacJwt GetDecodedJwtToken(this IRicohCacJwtTokenHelper helper, string jwtToken)
        {
            var handler = new JwtSecurityTokenHandler();
            if (!handler.CanReadToken(jwtToken))
            {
                return new RicohCacJwt();
            }
            return JsonConvert.DeserializeObject<RicohCacJwt>(handler.ReadJwtToken(jwtToken).Payload.SerializeToJson());
        }

        /// <summary>
        /// The tenant code names the customer at the identity service.
        /// </summary>
        public static Task<AccessToken> AuthenticateAsync(this ISppAuthenticationService service,
            string tenantCode, SppCredentials credentials, SppAssetDetails assetDetails)
        {
            return service.AuthenticateCardAsync(credentials, Guid.Parse(tenantCode), Guid.Parse(assetDetails.externalId));
        }

        /// <summary>
        /// The card sign-in is the same for every vendor.
        /// </summary>
        public static Task<AccessToken> AuthenticateCardAsync(this ISppAuthenticationService service,
            SppCredentials credentials, Guid customerId, Guid assetId, Vendor vendor)
        {
            return service.AuthenticateCardAsync(credentials, customerId, assetId);
        }

        /// <summary>
        /// Signs the user in on the device's session: the stored session when it belongs to the same
        /// customer (its previous user cleared), else a new one. A customer id that is not a Guid
        /// keeps the stored session's customer.
        /// </summary>
        public static async Task<ISession> CreateAuthenticatedSessionAsync(this ISessionService service,
            IAwaRedirectData redirectData, string customerId, Guid assetId, SppDetails sppDetails, AccessToken accessToken)
        {
            var session = await service.GetSessionAsync(assetId);
            var hasCustomer = Guid.TryParse(customerId, out var customer);
            if (session == null || (hasCustomer && session.CustomerId != customer))
            {
                session = service.CreateSession(customer, assetId);
            }
            else
            {
                session.User.Reset();
            }

            session.Device.Vendor = redirectData.Vendor.ToVendor();
            session.User.AccessToken = accessToken;
            session.UpdateFromCredentials(sppDetails.Credentials);
            return await service.SaveSessionAsync(session);
        }
    }
}
