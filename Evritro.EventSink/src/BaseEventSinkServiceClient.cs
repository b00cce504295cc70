using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Authentication;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Microsoft.Kiota.Serialization.Json;
using Evritro.EventSink.EventSink;
using Evritro.EventSink.Models;
namespace Evritro.EventSink {
    /// <summary>
    /// The main entry point of the SDK, exposes the configuration and the fluent API.
    /// </summary>
    public class BaseEventSinkServiceClient : BaseRequestBuilder {
        /// <summary>The event-sink property</summary>
        public global::Evritro.EventSink.EventSink.EventSinkRequestBuilder EventSink
        {
            // A new builder is created on every access; it shares this client's path parameters
            // and request adapter, so the base URL chosen here carries through to every sub-path.
            get => new global::Evritro.EventSink.EventSink.EventSinkRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="BaseEventSinkServiceClient"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BaseEventSinkServiceClient(IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}", new Dictionary<string, object>()) {
            // Registering the JSON factories as defaults lets the adapter serialize request bodies
            // and parse responses without each caller configuring content types.
            ApiClientBuilder.RegisterDefaultSerializer<JsonSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<JsonParseNodeFactory>();
            // The default base URL is used only when the adapter has none, so an adapter's own
            // base URL or one passed into the derived client always wins.
            if(string.IsNullOrEmpty(RequestAdapter.BaseUrl)) {
                RequestAdapter.BaseUrl = "http://event-sink";
            }
            // TryAdd keeps any existing "baseurl" entry, and the value is captured once here, so
            // changing RequestAdapter.BaseUrl afterwards does not change the path parameter.
            PathParameters.TryAdd("baseurl", RequestAdapter.BaseUrl);
        }
    }
}
