#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace Evritro.EventSink.Models {
    /// <summary>
    /// This type declares no named properties, so arbitrary caller metrics travel as its additional
    /// data.
    /// </summary>
    public class Event_metricsData : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
	
        /// <summary>
        /// Instantiates a new <see cref="Event_metricsData"/> and sets the default values.
        /// </summary>
        public Event_metricsData() {
            // The constructor's empty dictionary is replaced when CreateEvent assigns the caller's
            // metrics, and a caller passing null leaves it null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="Event_metricsData"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static Event_metricsData CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Rejecting a null node keeps the factory contract consistent with the other models.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new Event_metricsData();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // An empty map sends every incoming metric key into AdditionalData during parsing.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The writer must not be null; it is checked before any use.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // With no named fields, the JSON object is made up entirely of these entries, and an
            // empty dictionary gives {}.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
