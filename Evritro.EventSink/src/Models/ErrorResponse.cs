#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace Evritro.EventSink.Models {
    /// <summary>
    /// Deriving from ApiException lets the adapter throw this model directly when the error mapping
    /// picks it for a status code.
    /// </summary>
    public class ErrorResponse : Microsoft.Kiota.Abstractions.ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
	
        /// <summary>Gets the message</summary>
        public override string Message => base.Message;

        /// <summary>
        /// Instantiates a new <see cref="ErrorResponse"/> and sets the default values.
        /// </summary>
        public ErrorResponse() : base() {
            // AdditionalData starts empty and never null, so Serialize can write it without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ErrorResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static ErrorResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node is rejected even though it is not read; there is no discriminator, so
            // this always returns the base type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ErrorResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // No fields are declared, so every property of an error body lands in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>();
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Only the captured additional data is written back; the exception message itself is
            // not serialized.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
