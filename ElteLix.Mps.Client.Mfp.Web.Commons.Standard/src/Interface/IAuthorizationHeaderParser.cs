/*
 * Declares the contract for reading the Authorization header from HttpRequestHeaders or a
 * dictionary of header values, and for turning those values into a token or null.
 */
using System.Collections.Generic;
using System.Net.Http.Headers;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Standard.Interface
{
    public interface IAuthorizationHeaderParser
    {
        IList<string> GetAuthorizationHeader(HttpRequestHeaders requestHeaders);
        IList<string> GetAuthorizationHeader(IDictionary<string, IEnumerable<string>> requestHeaders);
        string TryRetrieveToken(IList<string> authHeaders);
        string TryRetrieveTokenFromHeader(HttpRequestHeaders requestHeaders);
        string TryRetrieveTokenFromHeader(IDictionary<string, IEnumerable<string>> requestHeaders);
    }
}
