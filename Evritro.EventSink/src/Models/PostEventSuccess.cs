#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace Evritro.EventSink.Models {
    /// <summary>
    /// This is the body returned on a successful post.
    /// </summary>
    public class PostEventSuccess : IAdditionalDataHolder, IParsable {
#nullable restore
#pragma warning restore CS1591
        /// <summary>The detail property</summary>
        public string Detail { get; set; }
#pragma warning disable CS1591
#nullable disable
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
	
#nullable enable
        /// <summary>
        /// Instantiates a new <see cref="PostEventSuccess"/> and sets the default values.
        /// </summary>
        public PostEventSuccess() {
#pragma warning restore CS1591
            // Dictionary is set first so it is never null, even if parsing fills nothing.
            AdditionalData = new Dictionary<string, object>();
            // The default message remains if the response omits "detail", so a success body
            // without that field still reads as received.
            Detail = "Successfully received your event.";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="PostEventSuccess"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PostEventSuccess CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Each parse starts from a fresh instance that already carries the default Detail.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PostEventSuccess();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Only "detail" is mapped, and everything else is kept in AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"detail", n => { Detail = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
#pragma warning restore CS0618
            // Detail is written even when it is still the default text.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("detail", Detail);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
