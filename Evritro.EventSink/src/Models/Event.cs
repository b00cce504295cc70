#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace Evritro.EventSink.Models {
    /// <summary>
    /// CreatedAt and Id have private setters and are filled only by deserialization, never by
    /// callers.
    /// </summary>
    public class Event : IAdditionalDataHolder, IParsable {
        /// <summary>When this event was created.</summary>
        public DateTimeOffset? CreatedAt { get; private set; }
#nullable restore
#pragma warning restore CS1591
        /// <summary>The customerId property</summary>
        public Guid? CustomerId { get; set; }
#pragma warning disable CS1591
        /// <summary>The event property</summary>
        public string EventProp { get; set; }
#nullable enable
        /// <summary>The eventTimestamp property</summary>
        public DateTimeOffset? EventTimestamp { get; set; }
        /// <summary>The id of the event.</summary>
        public int? Id { get; private set; }
        /// <summary>The lastEventTimestamp property</summary>
        public DateTimeOffset? LastEventTimestamp { get; set; }
        /// <summary>The metricsData property</summary>
        public Event_metricsData? MetricsData { get; set; }
        /// <summary>The recordId property</summary>
        public Guid? RecordId { get; set; }
        /// <summary>The source property</summary>
        public string? Source { get; set; }
        /// <summary>The sourceOS property</summary>
        public string? SourceOS { get; set; }
        /// <summary>The sourceOSVersion property</summary>
        public string? SourceOSVersion { get; set; }
        /// <summary>The sourceVersion property</summary>
        public string? SourceVersion { get; set; }
#nullable disable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
	
#nullable enable
        /// <summary>
        /// Instantiates a new <see cref="Event"/> and sets the default values.
        /// </summary>
        public Event() {
#pragma warning restore CS1591
            // Starting with an empty dictionary ensures unknown response fields can always be
            // stored and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="Event"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static Event CreateFromDiscriminatorValue(IParseNode parseNode) {
            // There is no discriminator, so a null node is the only thing that changes the
            // outcome.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new Event();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON property names exactly. "event" maps to EventProp, and keys
            // not listed here go to AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"createdAt", n => { CreatedAt = n.GetDateTimeOffsetValue(); } },
                {"customerId", n => { CustomerId = n.GetGuidValue(); } },
                {"event", n => { EventProp = n.GetStringValue(); } },
                {"eventTimestamp", n => { EventTimestamp = n.GetDateTimeOffsetValue(); } },
                {"id", n => { Id = n.GetIntValue(); } },
                {"lastEventTimestamp", n => { LastEventTimestamp = n.GetDateTimeOffsetValue(); } },
                {"metricsData", n => { MetricsData = n.GetObjectValue<global::Evritro.EventSink.Models.Event_metricsData>(global::Evritro.EventSink.Models.Event_metricsData.CreateFromDiscriminatorValue); } },
                {"recordId", n => { RecordId = n.GetGuidValue(); } },
                {"source", n => { Source = n.GetStringValue(); } },
                {"sourceOS", n => { SourceOS = n.GetStringValue(); } },
                {"sourceOSVersion", n => { SourceOSVersion = n.GetStringValue(); } },
                {"sourceVersion", n => { SourceVersion = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
#pragma warning restore CS0618
            // createdAt and id are read by GetFieldDeserializers but deliberately not written, so
            // they are read-only from the client's side.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteGuidValue("customerId", CustomerId);
            writer.WriteStringValue("event", EventProp);
            writer.WriteDateTimeOffsetValue("eventTimestamp", EventTimestamp);
            writer.WriteDateTimeOffsetValue("lastEventTimestamp", LastEventTimestamp);
            // The metrics object is written as a nested JSON object, and its contents come
            // entirely from its own additional data.
            writer.WriteObjectValue<global::Evritro.EventSink.Models.Event_metricsData>("metricsData", MetricsData);
            writer.WriteGuidValue("recordId", RecordId);
            writer.WriteStringValue("source", Source);
            writer.WriteStringValue("sourceOS", SourceOS);
            writer.WriteStringValue("sourceOSVersion", SourceOSVersion);
            writer.WriteStringValue("sourceVersion", SourceVersion);
            // Additional data is written last, at the same level as the named fields, so an entry
            // whose key matches a named field produces that key twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
