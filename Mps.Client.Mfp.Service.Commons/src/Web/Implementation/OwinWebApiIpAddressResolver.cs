/*
 * Gives the caller's IP address for the Web API request being handled. CurrentRequestHandler
 * stores each request in an AsyncLocal as it passes through the message pipeline, and the instance
 * GetIpAddress reads it back. Code outside such a request, or running before the handler, gets
 * null.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Web.Implementation
{
    /// <summary>
    /// Reads the caller's address from the OWIN environment of the request being handled, which
    /// <see cref="CurrentRequestHandler"/> makes known to the code that handles it.
    /// </summary>
    public class OwinWebApiIpAddressResolver : IOwinWebApiIpAddressResolver
    {
        /// <summary>
        /// AsyncLocal lets the value flow down the handler's async call chain, so concurrent
        /// requests each see their own request.
        /// </summary>
        private static readonly AsyncLocal<HttpRequestMessage> CurrentRequest = new AsyncLocal<HttpRequestMessage>();

        public string GetIpAddress()
        {
            return GetIpAddress(CurrentRequest.Value);
        }

        public static string GetIpAddress(HttpRequestMessage request)
        {
            // Returns null when there is no request, no OWIN environment, no remote address entry,
            // or the entry is not a string.
            if (request != null && request.Properties.TryGetValue("MS_OwinEnvironment", out var environment) &&
                environment is IDictionary<string, object> owin && owin.TryGetValue("server.RemoteIpAddress", out var address))
                return address as string;

            return null;
        }

        public class CurrentRequestHandler : DelegatingHandler
        {
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Set before passing on, so every later handler and controller in this request's
                // chain can see it.
                CurrentRequest.Value = request;
                return base.SendAsync(request, cancellationToken);
            }
        }
    }
}
