using System.Linq;
using System.Net.Http.Headers;

namespace Mps.Client.Mfp.Service.Commons.Extensions
{
    public static class HttpRequestHeadersExtensions
    {
        /// <summary>
        /// The Accept-Language tag of the highest quality (the first of equals), or null when the
        /// request names none.
        /// </summary>
        public static string GetRequestedLanguage(this HttpRequestHeaders headers)
        {
            return headers.AcceptLanguage
                .OrderByDescending(language => language.Quality ?? 1)
                .Select(language => language.Value)
                .FirstOrDefault();
        }
    }
}
