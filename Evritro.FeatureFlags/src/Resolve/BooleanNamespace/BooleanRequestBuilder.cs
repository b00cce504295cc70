using Evritro.FeatureFlags.Models;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Resolve.BooleanNamespace
{
    /// <summary>
    /// Builds and executes requests for operations under \resolve\boolean
    /// </summary>
    public class BooleanRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BooleanRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/boolean", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BooleanRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/boolean", rawUrl)
        {
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved boolean value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>The resolved boolean value along with metadata</returns>
        /// <exception cref="ApiException">When receiving a 400 status code</exception>
        public async Task<Evritro.FeatureFlags.Models.BooleanResolutionDetails> PostAsync(Evritro.FeatureFlags.Models.BooleanEvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder.BooleanRequestBuilderPostRequestConfiguration> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Rejects a null body up front; the same check in ToPostRequestInformation covers
            // direct callers of that method.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Maps 400 to BooleanResolutionDetails, which is itself an ApiException, so the
            // service's error fields come back inside the thrown exception.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Evritro.FeatureFlags.Models.BooleanResolutionDetails.CreateFromDiscriminatorValue},
            };
            // Non-400 errors are not mapped and go through the adapter's default error handling.
            // ConfigureAwait(false) skips the captured context.
            return await RequestAdapter.SendAsync<Evritro.FeatureFlags.Models.BooleanResolutionDetails>(requestInfo, Evritro.FeatureFlags.Models.BooleanResolutionDetails.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Evaluates a feature flag and returns the resolved boolean value along with metadata
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">The <paramref name="body"/> parameter cannot be null.</exception>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(Evritro.FeatureFlags.Models.BooleanEvaluationRequest body, Action<Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder.BooleanRequestBuilderPostRequestConfiguration> requestConfiguration = default)
        {
            if (body == null) throw new ArgumentNullException(nameof(body));
            // Always a POST on the "/resolve/boolean" template expanded from this builder's path
            // parameters.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Set before the caller's headers are merged in, so callback headers are added after
            // it.
            requestInfo.Headers.Add("Accept", "application/json");
            // The request model is written as JSON by the adapter's serializer; its Serialize
            // method fixes the field names.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // No callback means the request goes out with only the Accept header and body.
            if (requestConfiguration != null) {
                var requestConfig = new Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder.BooleanRequestBuilderPostRequestConfiguration();
                // A fresh configuration per call keeps options and headers from leaking across
                // requests.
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
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder"/></returns>
        public Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL bypasses the template, so this builder's path parameters are dropped.
            return new global::Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        public class BooleanRequestBuilderPostRequestConfiguration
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
            /// Instantiates a new <see cref="BooleanRequestBuilderPostRequestConfiguration"/> and sets the default values.
            /// </summary>
            public BooleanRequestBuilderPostRequestConfiguration()
            {
                // Both start empty and non-null so the callback can add entries immediately and
                // the merge never meets a null.
                Options = new List<IRequestOption>();
                Headers = new Microsoft.Kiota.Abstractions.RequestHeaders();
            }
        }
    }
}
#pragma warning restore CS0618
