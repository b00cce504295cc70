/*
 * Extracts a bearer token from the Authorization header of either HttpRequestHeaders or a plain
 * name-to-values dictionary. The TryRetrieveTokenFromHeader overloads check that the header
 * exists, fetch its values through GetAuthorizationHeader and pass them to TryRetrieveToken, which
 * accepts only a single value and strips a leading "Bearer " prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using ElteLix.Mps.Client.Mfp.Web.Commons.Standard.Interface;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Standard.Implementation
{
    public class AuthorizationHeaderParser : IAuthorizationHeaderParser
    {
        public IList<string> GetAuthorizationHeader(HttpRequestHeaders requestHeaders)
        {
            if (requestHeaders.TryGetValues("Authorization", out var authHeaders))
            {
                // Reuses the sequence when it already is a list; otherwise copies it into a new
                // List.
                return authHeaders as IList<string> ?? authHeaders.ToList();
            }

            // A missing header throws instead of returning an empty list, so
            // TryRetrieveTokenFromHeader checks for the header first.
            throw new ApplicationException("Could not find ServerContextId in Authorization header.");
        }

        public IList<string> GetAuthorizationHeader(IDictionary<string, IEnumerable<string>> requestHeaders)
        {
            if (requestHeaders.TryGetValue("Authorization", out var authHeaders))
            {
                return authHeaders as IList<string> ?? authHeaders.ToList();
            }

            throw new ApplicationException("Could not find ServerContextId in Authorization header.");
        }

        public string TryRetrieveToken(IList<string> authHeaders)
        {

            // Zero or several values give null rather than picking one, so a request carrying two
            // Authorization values yields no token.
            if (authHeaders == null || !authHeaders.Any() || authHeaders.Count > 1)
            {
                return null;
            }

            var authHeader = authHeaders.ElementAt(0);
            // The prefix match is case-sensitive and includes the space: "Bearer abc" gives "abc",
            // while "bearer abc" or "Basic abc" come back whole.
            return authHeader.StartsWith("Bearer ") ? authHeader.Substring(7) : authHeader;
        }

        public string TryRetrieveTokenFromHeader(HttpRequestHeaders requestHeaders)
        {
            if (!requestHeaders.TryGetValues("Authorization", out _))
            {
                return null;
            }

            var authHeaders = GetAuthorizationHeader(requestHeaders);
            return TryRetrieveToken(authHeaders);
        }

        public string TryRetrieveTokenFromHeader(IDictionary<string, IEnumerable<string>> requestHeaders)
        {
            // Whether this key match ignores case depends on the dictionary's comparer, whereas
            // HttpRequestHeaders looks up header names without regard to case.
            if (!requestHeaders.ContainsKey("Authorization"))
            {
                return null;
            }

            var authHeaders = GetAuthorizationHeader(requestHeaders);
            return TryRetrieveToken(authHeaders);
        }
    }
}
