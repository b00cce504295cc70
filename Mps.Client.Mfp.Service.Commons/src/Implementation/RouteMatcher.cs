using System;
using System.Net.Http;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    internal static class RouteMatcher
    {
        /// <summary>
        /// Whether the request's path, with a trailing slash, contains the route, in any case.
        /// </summary>
        public static bool Matches(HttpRequestMessage request, string route)
        {
            var path = request.RequestUri.AbsolutePath.TrimEnd('/') + "/";
            return !string.IsNullOrEmpty(route) && path.IndexOf(route, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
