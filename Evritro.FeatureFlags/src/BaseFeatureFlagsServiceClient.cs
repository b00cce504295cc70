#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using Evritro.FeatureFlags.Resolve;
using Evritro.FeatureFlags.Resolve.Structure;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace Evritro.FeatureFlags {
    /// <summary>
    /// The main entry point of the SDK, exposes the configuration and the fluent API.
    /// </summary>
    public class BaseFeatureFlagsServiceClient : BaseRequestBuilder {
        /// <summary>
        /// The resolve property
        /// </summary>
        public Evritro.FeatureFlags.Resolve.ResolveRequestBuilder Resolve { get =>
            new Evritro.FeatureFlags.Resolve.ResolveRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="BaseFeatureFlagsServiceClient"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BaseFeatureFlagsServiceClient(IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}", new Dictionary<string, object>()) {
            // Registers JSON as the default serializer and deserializer. Request bodies are set as
            // "application/json" and depend on this registration.
            ApiClientBuilder.RegisterDefaultSerializer<JsonSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<JsonParseNodeFactory>();
            // Falls back to a fixed service URL only when the adapter has none. An adapter
            // configured beforehand keeps its own URL.
            if(string.IsNullOrEmpty(RequestAdapter.BaseUrl)) {
                RequestAdapter.BaseUrl = "http://feature-flags/feature-flags";
            }
            // TryAdd keeps any "baseurl" already present and does not overwrite it. Every child
            // builder expands "{+baseurl}" from this entry.
            PathParameters.TryAdd("baseurl", RequestAdapter.BaseUrl);
        }
    }
}
namespace Evritro.FeatureFlags.Resolve {
    /// <summary>
    /// Builds and executes requests for operations under \resolve
    /// </summary>
    public class ResolveRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The boolean property
        /// </summary>
        public Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder Boolean { get =>
            new Evritro.FeatureFlags.Resolve.BooleanNamespace.BooleanRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The double property
        /// </summary>
        public Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder Double { get =>
            new Evritro.FeatureFlags.Resolve.DoubleNamespace.DoubleRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The integer property
        /// </summary>
        public Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder Integer { get =>
            new Evritro.FeatureFlags.Resolve.IntegerNamespace.IntegerRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The string property
        /// </summary>
        public Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder String { get =>
            new Evritro.FeatureFlags.Resolve.StringNamespace.StringRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The structure property
        /// </summary>
        public Evritro.FeatureFlags.Resolve.Structure.StructureRequestBuilder Structure { get =>
            new Evritro.FeatureFlags.Resolve.Structure.StructureRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new ResolveRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ResolveRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ResolveRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ResolveRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve", rawUrl) {
        }
    }
}
namespace Evritro.FeatureFlags.Resolve.Structure {
    /// <summary>
    /// Builds and executes requests for operations under \resolve\structure
    /// </summary>
    public class StructureRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new StructureRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StructureRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/structure", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new StructureRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StructureRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/resolve/structure", rawUrl) {
        }
        /// <summary>
        /// Resolves the flag and returns an object containing the variation that is enabled for the specified context.
        /// </summary>
        /// <returns>A <see cref="Task{Models.ValueResolutionDetails}"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="body"/> is null.</exception>
        public async Task<Evritro.FeatureFlags.Models.ValueResolutionDetails?> PostAsync(Evritro.FeatureFlags.Models.ValueEvaluationRequest body, Action<StructureRequestBuilderPostRequestConfiguration>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Checked here as well as in ToPostRequestInformation so a null body fails before any
            // request is built.
            if(body == null)
                throw new System.ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // A 400 response is parsed as ValueResolutionDetails, so the service's error payload
            // for that status has the same shape as a success.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", Evritro.FeatureFlags.Models.ValueResolutionDetails.CreateFromDiscriminatorValue},
            };
            return await RequestAdapter.SendAsync<Evritro.FeatureFlags.Models.ValueResolutionDetails>(requestInfo, Evritro.FeatureFlags.Models.ValueResolutionDetails.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Resolves the flag and returns an object containing the variation that is enabled for the specified context.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when <paramref name="body"/> is null.</exception>
        public RequestInformation ToPostRequestInformation(Evritro.FeatureFlags.Models.ValueEvaluationRequest body, Action<StructureRequestBuilderPostRequestConfiguration>? requestConfiguration = default) {
            if(body == null)
                throw new System.ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The Accept header is fixed to JSON to match the deserializer registered by the root
            // client.
            requestInfo.Headers.Add("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            // Caller headers and options are added after the defaults, so their handling decides
            // whether they can change the Accept header.
            if (requestConfiguration != null) {
                var requestConfig = new StructureRequestBuilderPostRequestConfiguration();
                requestConfiguration.Invoke(requestConfig);
                requestInfo.AddRequestOptions(requestConfig.Options);
                requestInfo.AddHeaders(requestConfig.Headers);
            }
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="StructureRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public StructureRequestBuilder WithUrl(string rawUrl) => new Evritro.FeatureFlags.Resolve.Structure.StructureRequestBuilder(rawUrl, RequestAdapter);
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        public class StructureRequestBuilderPostRequestConfiguration {
            /// <summary>
            /// Request headers
            /// </summary>
            public RequestHeaders Headers { get; set; }
            /// <summary>
            /// Request options
            /// </summary>
            public IList<IRequestOption> Options { get; set; }
            /// <summary>
            /// Instantiates a new <see cref="StructureRequestBuilderPostRequestConfiguration"/> and sets the default values.
            /// </summary>
            public StructureRequestBuilderPostRequestConfiguration() {
                // Both collections start empty, so a configuration callback can add to them
                // without creating them first.
                Options = new List<IRequestOption>();
                Headers = new();
            }
        }
    }
}
