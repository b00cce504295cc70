using Evritro.FeatureFlags.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Resolve.DoubleNamespace
{
    /// <summary>
    /// Builds and executes requests for operations under \resolve\double
    /// </summary>
    public class DoubleRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DoubleRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/double", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DoubleRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/double", rawUrl)
        {
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved double value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>The resolved double value along with metadata</returns>
        /// <exception cref="ApiException">When receiving a 400 status code</exception>
        public async Task<Evritro.FeatureFlags.Models.DoubleResolutionDetails> PostAsync(Evritro.FeatureFlags.Models.DoubleEvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder.DoubleRequestBuilderPostRequestConfiguration> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Fails fast on a missing body before any request state is created.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The service's 400 body uses the same shape as a success, so it is deserialized into
            // DoubleResolutionDetails and thrown as an ApiException.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Evritro.FeatureFlags.Models.DoubleResolutionDetails.CreateFromDiscriminatorValue},
            };
            // Only the 400 status has a typed mapping; other errors take the adapter's default
            // path. ConfigureAwait(false) avoids capturing the caller's context.
            return await RequestAdapter.SendAsync<Evritro.FeatureFlags.Models.DoubleResolutionDetails>(requestInfo, Evritro.FeatureFlags.Models.DoubleResolutionDetails.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved double value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(Evritro.FeatureFlags.Models.DoubleEvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder.DoubleRequestBuilderPostRequestConfiguration> requestConfiguration = default)
        {
            if (body == null) throw new ArgumentNullException(nameof(body));
            // Always a POST to the "/resolve/double" template filled from this builder's path
            // parameters.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Added before caller configuration, so headers from the callback are merged after
            // this one.
            requestInfo.Headers.Add("Accept", "application/json");
            // Serializes the request model as JSON through the adapter; the model's Serialize
            // method controls which fields appear.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // When no callback is given, only the defaults set above are sent.
            if (requestConfiguration != null) {
                var requestConfig = new Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder.DoubleRequestBuilderPostRequestConfiguration();
                // Each call fills its own configuration object, so settings from one request do
                // not carry into the next.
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
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder"/></returns>
        public Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL is used in place of the template and any path parameters on this
            // builder.
            return new global::Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        public class DoubleRequestBuilderPostRequestConfiguration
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
            /// Instantiates a new <see cref="DoubleRequestBuilderPostRequestConfiguration"/> and sets the default values.
            /// </summary>
            public DoubleRequestBuilderPostRequestConfiguration()
            {
                // Empty, non-null collections let the callback add options and headers directly
                // and keep the merge free of null checks.
                Options = new List<IRequestOption>();
                Headers = new Microsoft.Kiota.Abstractions.RequestHeaders();
            }
        }
    }
}
#pragma warning restore CS0618
