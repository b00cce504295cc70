/*
 * Adds the running assembly's version to the response headers.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Stamps every response with the version of the service that produced it.
    /// </summary>
    public class WebApiVersionHandler : DelegatingHandler, IWebApiVersionHandler
    {
        /// <summary>
        /// Name of the response header that carries the version.
        /// </summary>
        public const string VersionHeader = "X-Evritro-Version";

        private readonly IExecutionEnvironment _executionEnvironment;

        public WebApiVersionHandler(IExecutionEnvironment executionEnvironment)
        {
            _executionEnvironment = executionEnvironment;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The inner pipeline runs first, so the header is added to whatever response it
            // returns. An exception thrown inside propagates without the header.
            var response = await base.SendAsync(request, cancellationToken);
            // TryAddWithoutValidation skips the header format check and does not throw on the
            // version text.
            response.Headers.TryAddWithoutValidation(VersionHeader, _executionEnvironment.AssemblyVersion);
            return response;
        }
    }
}
