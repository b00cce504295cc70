/*
 * Reads a GUID asset id from the Authorization header. A Basic header is Base64-decoded as UTF-8,
 * and any other header uses the inherited token lookup.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Implementation
{
    public class AuthorizationHeaderParser : Standard.Implementation.AuthorizationHeaderParser, IAuthorizationHeaderParser
    {
        public Task<Guid> GetAssetIdFromRequestAsync(HttpRequestMessage request)
        {
            var authorization = request.Headers.Authorization;
            // Splitting into at most two parts keeps everything after the first colon. For
            // example, "user:a:b" gives "a:b", and a value without a colon is used whole.
            var assetId = authorization != null && "Basic".Equals(authorization.Scheme, StringComparison.OrdinalIgnoreCase)
                ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Parameter ?? "")).Split(new[] { ':' }, 2).Last()
                : TryRetrieveTokenFromHeader(request.Headers);

            if (Guid.TryParse(assetId, out var id))
                return Task.FromResult(id);

            // Thrown directly rather than returned as a faulted task.
            throw new ApplicationException("Invalid asset Id in Authorization header.");
        }
    }
}
