#pragma warning disable CS0618
using Evritro.EventSink.EventSink.Event;
using Evritro.EventSink.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace Evritro.EventSink.EventSink {
    /// <summary>
    /// Builds and executes requests for operations under /event-sink
    /// </summary>
    public class EventSinkRequestBuilder : BaseRequestBuilder {
        /// <summary>The event property</summary>
        public global::Evritro.EventSink.EventSink.Event.EventRequestBuilder Event
        {
            // The event builder inherits these path parameters, so "{+baseurl}" resolves to the
            // same base URL.
            get => new global::Evritro.EventSink.EventSink.Event.EventRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new EventSinkRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EventSinkRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/event-sink", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new EventSinkRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EventSinkRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/event-sink", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
