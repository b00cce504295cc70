using Evritro.FeatureFlags.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Resolve.StringNamespace
{
    /// <summary>
    /// Builds and executes requests for operations under \resolve\string
    /// </summary>
    public class StringRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StringRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/string", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StringRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/string", rawUrl)
        {
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved string value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>The resolved string value along with metadata</returns>
        /// <exception cref="ApiException">When receiving a 400 status code</exception>
        public async Task<Evritro.FeatureFlags.Models.StringResolutionDetails> PostAsync(Evritro.FeatureFlags.Models.StringEvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder.StringRequestBuilderPostRequestConfiguration> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check is repeated here so the failure surfaces before any request or error
            // mapping is built.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // A 400 response is parsed as the same details type as success, so the service's error
            // body (error type, message, reason) reaches the caller as a thrown exception rather
            // than being lost.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Evritro.FeatureFlags.Models.StringResolutionDetails.CreateFromDiscriminatorValue},
            };
            // Responses other than 400 that are errors have no mapping here, so they are handled
            // by the adapter's default error path. ConfigureAwait(false) avoids resuming on the
            // caller's context.
            return await RequestAdapter.SendAsync<Evritro.FeatureFlags.Models.StringResolutionDetails>(requestInfo, Evritro.FeatureFlags.Models.StringResolutionDetails.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved string value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(Evritro.FeatureFlags.Models.StringEvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder.StringRequestBuilderPostRequestConfiguration> requestConfiguration = default)
        {
            if (body == null) throw new ArgumentNullException(nameof(body));
            // The request is always a POST against the "/resolve/string" template filled from this
            // builder's path parameters.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The Accept header is set before caller configuration, so headers supplied through
            // the configuration callback are added after it.
            requestInfo.Headers.Add("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer factory; the model
            // decides which fields are written.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // With no callback, no extra options or headers are added and the defaults above
            // stand.
            if (requestConfiguration != null) {
                var requestConfig = new Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder.StringRequestBuilderPostRequestConfiguration();
                // The callback fills a fresh configuration object each call, so nothing leaks
                // between requests.
                requestConfiguration.Invoke(requestConfig);
                requestInfo.AddRequestOptions(requestConfig.Options);
                requestInfo.AddHeaders(requestConfig.Headers);
            }
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder"/></returns>
        public Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL replaces the template entirely, so path parameters on this builder no
            // longer apply to the new one.
            return new global::Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        public class StringRequestBuilderPostRequestConfiguration
        {
            /// <summary>
            /// Request headers
            /// </summary>
            public Microsoft.Kiota.Abstractions.RequestHeaders Headers
            {
                get; set;
            }
            /// <summary>
            /// Request options
            /// </summary>
            public IList<IRequestOption> Options
            {
                get; set;
            }
            /// <summary>
            /// Instantiates a new <see cref="StringRequestBuilderPostRequestConfiguration"/> and sets the default values.
            /// </summary>
            public StringRequestBuilderPostRequestConfiguration()
            {
                // Both collections start empty rather than null so the callback can add to them
                // directly and the merge into the request never sees null.
                Options = new List<IRequestOption>();
                Headers = new Microsoft.Kiota.Abstractions.RequestHeaders();
            }
        }
    }
}
#pragma warning restore CS0618
