using System;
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
    public class EventSinkServiceClient : BaseEventSinkServiceClient, IDisposable
    {
		/// <summary>
		/// Constructs the client with the specified request adapter.
		/// </summary>
		/// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
		/// <param name="baseUrl">The base URL of the service.</param>
        public EventSinkServiceClient(IRequestAdapter requestAdapter, string baseUrl = null) : base(InitializeRequestAdapterWithBaseUrl(requestAdapter, baseUrl)) {
            // The adapter is assigned again after the base constructor has already taken it
            // through InitializeRequestAdapterWithBaseUrl, so both refer to the same instance.
            this.RequestAdapter = requestAdapter;
        }

        /// <inheritdoc/>
        public void Dispose()
        {
            // dispose anything tied to event client here
            if (RequestAdapter is IDisposable disposable)
            {
                // Disposing the client disposes the adapter it was given, so an adapter shared
                // with other clients becomes unusable for them afterwards.
                disposable.Dispose();
            }
        }

		/// <summary>
		/// Initializes the request adapter with the specified base URL.
		/// </summary>
		/// <param name="requestAdapter">Request adapter to initialize.</param>
		/// <param name="baseUrl">Base URL to set or to use the request adapter's base URL if not provided.</param>
		/// <returns>The initialized request adapter.</returns>
		private static IRequestAdapter InitializeRequestAdapterWithBaseUrl(IRequestAdapter requestAdapter, string baseUrl)
		{
			// A null or empty baseUrl leaves the adapter's own BaseUrl in place, and the base
			// constructor then falls back to its default only if that is also empty.
			if (!string.IsNullOrEmpty(baseUrl))
			{
				// This runs before the base constructor reads BaseUrl, which is why it happens in
				// a static helper inside the constructor-initializer and not in the constructor
				// body.
				requestAdapter.BaseUrl = baseUrl;
			}

			// The same adapter instance is returned and has been changed in place, so the caller's
			// adapter now holds this base URL.
			return requestAdapter;
		}

        /// <summary>
        /// The os the event-sink sdk is running on. (Embedded)
        /// </summary>
        public static string SourceOs => Environment.OSVersion.Platform.ToString();

        /// <summary>
        /// The os version the event-sink sdk is running on. (Embedded)
        /// </summary>
        public static string SourceOsVersion => Environment.OSVersion.VersionString;
        
        /// <summary>
        /// Creates a new Event object with the specified parameters while giving sensible defaults.
        /// </summary>
        /// <param name="cusomterId">The id of the organization/user with the ids context.</param>
        /// <param name="eventType">The type of the event.</param>
        /// <param name="metrics">The arbitrary data to be sent in the body of the event.</param>
        /// <param name="source">The source of the event.</param>
        /// <param name="sourceVersion">The version of <paramref name="source"/>.  (Optional)</param>
        /// <param name="sourceOS">The operating system the <paramref name="source"/> is running on. (Defaults to EventSinkServiceClient.SourceOs)</param>
        /// <param name="sourceOSVersion">The version of <paramref name="sourceOS"/>. (Defaults to EventSinkServiceClient.SourceOsVersion)</param>
        /// <param name="eventTimestamp">If available, the actual time of the event. (Defaults to DateTimeOffset.UtcNow)</param>
        /// <returns>The newly created Event object.</returns>
        public static Event CreateEvent(
            Guid cusomterId, 
            string eventType, 
            IDictionary<string, object> metrics,
            string source,
            string sourceVersion = null,
            string sourceOS = null,
            string sourceOSVersion = null,
            DateTimeOffset? eventTimestamp = null
        )
        {
            // Each call gets a fresh RecordId, so two calls with identical arguments still produce
            // distinct events. Timestamp and OS values are read at call time only when the caller
            // passes null, and the metrics dictionary is assigned by reference, not copied.
            var @event = new Event
            {
                RecordId = Guid.NewGuid(),
                CustomerId = cusomterId,
                EventTimestamp = eventTimestamp ?? DateTimeOffset.UtcNow,
                EventProp = eventType,
                Source = source,
                SourceVersion = sourceVersion,
                SourceOS = sourceOS ?? SourceOs,
                SourceOSVersion = sourceOSVersion ?? SourceOsVersion,
                MetricsData = new Event_metricsData
                {
                    AdditionalData = metrics
                }
            };

            // No server-side values such as Id or CreatedAt are set here; those stay null until a
            // response is deserialized.
            return @event;
        }
    }

    /// <summary>
    /// The options for the EventSink client.
    /// </summary>
    public class EventSinkServiceClientOptions : Evritro.Kiota.Abstractions.ServiceClientOptions {
        /// <summary>
        /// Initializes the options.
        /// </summary>
        public EventSinkServiceClientOptions() : base("event-sink", Constants.ConfigKey, Constants.BaseUrl) { }

        /// <summary>
        /// The product prefix for the user agent.
        /// </summary>
        public override string ProductPrefix => Constants.ProductPrefix;

        /// <summary>
        /// The SDK version for the user agent.
        /// </summary>
        public override string SdkVersion => Constants.SdkVersion;
    }
}
