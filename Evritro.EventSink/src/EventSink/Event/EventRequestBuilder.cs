#pragma warning disable CS0618
using Evritro.EventSink;
using Evritro.EventSink.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Http.HttpClientLibrary;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
namespace Evritro.EventSink.EventSink.Event {
    /// <summary>
    /// Builds and executes requests for operations under /event-sink/event
    /// </summary>
    public class EventRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new EventRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EventRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/event-sink/event", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new EventRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EventRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/event-sink/event", rawUrl) {
        }
        /// <summary>
        /// Appends a new event to the data sink.
        /// </summary>
        /// <returns>A <see cref="global::Evritro.EventSink.Models.PostEventSuccess"/></returns>
        /// <param name="body">Event to append.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Evritro.EventSink.Models.ErrorResponse">When receiving a 400 status code</exception>
        /// <exception cref="global::Evritro.EventSink.Models.ErrorResponse">When receiving a 500 status code</exception>
        public async Task<global::Evritro.EventSink.Models.PostEventSuccess?> PostAsync(global::Evritro.EventSink.Models.Event body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The body is checked here so a null fails before any request is built or sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Only 400 and 500 are mapped to ErrorResponse, so other error statuses fall to the
            // adapter's generic handling.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::Evritro.EventSink.Models.ErrorResponse.CreateFromDiscriminatorValue},
                {"500", global::Evritro.EventSink.Models.ErrorResponse.CreateFromDiscriminatorValue},
            };
            // ConfigureAwait(false) avoids resuming on the caller's synchronization context, and
            // the result may be null when the response has no body.
            return await RequestAdapter.SendAsync<global::Evritro.EventSink.Models.PostEventSuccess>(requestInfo, global::Evritro.EventSink.Models.PostEventSuccess.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Appends a new event to the data sink.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">Event to append.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::Evritro.EventSink.Models.Event body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // The request is built without sending, so it can be inspected or sent later through
            // the same adapter.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Sharing PathParameters means the request uses the base URL captured when the client
            // was constructed.
            var requestInfo = new RequestInformation {
                HttpMethod = Method.POST,
                UrlTemplate = UrlTemplate,
                PathParameters = PathParameters,
            };
            // Caller configuration is applied before the defaults below, and because TryAdd does
            // not overwrite, a caller's own Accept header is kept.
            if (requestConfiguration != null) {
                var requestConfig = new RequestConfiguration<DefaultQueryParameters>();
                requestConfiguration.Invoke(requestConfig);
                requestInfo.AddQueryParameters(requestConfig.QueryParameters);
                requestInfo.AddRequestOptions(requestConfig.Options);
                requestInfo.AddHeaders(requestConfig.Headers);
            }
            // TryAdd leaves an Accept header already set by the caller unchanged.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized through the JSON factory registered by the client
            // constructor, and content type is "application/json".
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::Evritro.EventSink.EventSink.Event.EventRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::Evritro.EventSink.EventSink.Event.EventRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template completely, so the base URL and path parameters
            // are no longer applied.
            return new global::Evritro.EventSink.EventSink.Event.EventRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
