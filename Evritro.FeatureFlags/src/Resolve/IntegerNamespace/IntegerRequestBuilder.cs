using Evritro.FeatureFlags.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Resolve.IntegerNamespace
{
    /// <summary>
    /// Builds and executes requests for operations under \resolve\integer
    /// </summary>
    public class IntegerRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public IntegerRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/integer", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public IntegerRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/integer", rawUrl)
        {
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved integer value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>The resolved integer value along with metadata</returns>
        /// <exception cref="ApiException">When receiving a 400 status code</exception>
        public async Task<Evritro.FeatureFlags.Models.Int32ResolutionDetails> PostAsync(Evritro.FeatureFlags.Models.Int32EvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder.IntegerRequestBuilderPostRequestConfiguration> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Rejects a missing body before the request is built; ToPostRequestInformation checks
            // again for callers that use it directly.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // A 400 reply is read as Int32ResolutionDetails, which derives from ApiException, so
            // it is thrown with its fields filled in.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Evritro.FeatureFlags.Models.Int32ResolutionDetails.CreateFromDiscriminatorValue},
            };
            // Other error status codes have no entry here and fall to the adapter's default
            // handling. ConfigureAwait(false) keeps the continuation off the caller's context.
            return await RequestAdapter.SendAsync<Evritro.FeatureFlags.Models.Int32ResolutionDetails>(requestInfo, Evritro.FeatureFlags.Models.Int32ResolutionDetails.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved integer value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(Evritro.FeatureFlags.Models.Int32EvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder.IntegerRequestBuilderPostRequestConfiguration> requestConfiguration = default)
        {
            if (body == null) throw new ArgumentNullException(nameof(body));
            // Always a POST on the "/resolve/integer" template expanded with this builder's path
            // parameters.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Set before the caller's headers are merged, so the callback's headers are added
            // after this one.
            requestInfo.Headers.Add("Accept", "application/json");
            // The body goes out as JSON through the adapter's serialization writer; field names
            // come from the model's Serialize method.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Without a callback the request keeps only the Accept header and serialized body.
            if (requestConfiguration != null) {
                var requestConfig = new Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder.IntegerRequestBuilderPostRequestConfiguration();
                // A new configuration object per call means options and headers from one request
                // are never reused in another.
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
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder"/></returns>
        public Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder WithUrl(string rawUrl)
        {
            // The given URL is used as is; this builder's path parameters do not carry over.
            return new global::Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        public class IntegerRequestBuilderPostRequestConfiguration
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
            /// Instantiates a new <see cref="IntegerRequestBuilderPostRequestConfiguration"/> and sets the default values.
            /// </summary>
            public IntegerRequestBuilderPostRequestConfiguration()
            {
                // Initialized to empty collections so callbacks can add entries without a null
                // check and the merge step always has a list.
                Options = new List<IRequestOption>();
                Headers = new Microsoft.Kiota.Abstractions.RequestHeaders();
            }
        }
    }
}
#pragma warning restore CS0618
