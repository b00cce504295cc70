/*
 * Web API message handlers that check a device's attestation token before a request reaches the
 * controllers. The validator decides on the Authorization header value. Any exception it throws
 * turns into a 401 response without calling the inner handlers. The two concrete handlers differ
 * only in whether a missing header is allowed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Validates the attestation token that a device sends as the password of the Basic Authorization
    /// header and answers 401 Unauthorized when it is not valid. With a guarded route, only requests to
    /// that route are checked; when the token is optional, only a header that is sent is checked.
    /// </summary>
    public abstract class WebApiAttestationTokenHandlerBase : DelegatingHandler
    {
        private readonly IAssetTokenValidator _assetTokenValidator;
        private readonly ILogProvider _logger;
        /// <summary>
        /// Null means every request is checked.
        /// </summary>
        private readonly string _guardedRoute;
        private readonly bool _optional;

        protected WebApiAttestationTokenHandlerBase(IAssetTokenValidator assetTokenValidator, ILogProvider logger, string guardedRoute, bool optional)
        {
            _assetTokenValidator = assetTokenValidator;
            _logger = logger;
            _guardedRoute = guardedRoute;
            _optional = optional;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Requests outside the guarded route pass through unchecked.
            if (_guardedRoute != null && !RouteMatcher.Matches(request, _guardedRoute))
                return base.SendAsync(request, cancellationToken);

            // Only the first Authorization value is validated. A request without the header yields
            // null.
            var header = request.Headers.TryGetValues("Authorization", out var values) ? values.FirstOrDefault() : null;
            // In optional mode a missing or empty header passes. A header that is present must
            // still be valid.
            if (_optional && string.IsNullOrEmpty(header))
                return base.SendAsync(request, cancellationToken);

            try
            {
                // Success is signalled by returning, so any exception, including one for a null
                // header in required mode, counts as invalid.
                _assetTokenValidator.ValidateBasicAuthHeader(header);
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.None, e, "[{0}.SendAsync] Attestation token validation failed for {1}", GetType().Name, request.RequestUri);
                // The answer is built here and the rest of the pipeline never runs. RequestMessage
                // ties the response to its request.
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Unauthorized) { RequestMessage = request });
            }

            return base.SendAsync(request, cancellationToken);
        }
    }

    /// <summary>
    /// Required mode, in which every checked request needs a valid header.
    /// </summary>
    public class WebApiAttestationTokenHandler : WebApiAttestationTokenHandlerBase, IWebApiAttestationTokenHandler
    {
        public WebApiAttestationTokenHandler(IAssetTokenValidator assetTokenValidator, ILogProvider logger, string guardedRoute = null)
            : base(assetTokenValidator, logger, guardedRoute, false)
        {
        }
    }

    /// <summary>
    /// Optional mode, in which a request without the header is let through.
    /// </summary>
    public class ConditionalWebApiAttestationTokenHandler : WebApiAttestationTokenHandlerBase, IConditionalWebApiAttestationTokenHandler
    {
        public ConditionalWebApiAttestationTokenHandler(IAssetTokenValidator assetTokenValidator, ILogProvider logger, string guardedRoute = null)
            : base(assetTokenValidator, logger, guardedRoute, true)
        {
        }
    }
}
