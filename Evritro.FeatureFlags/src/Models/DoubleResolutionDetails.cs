using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Models
{
#pragma warning disable CS1591
    /// <summary>
    /// Derives from ApiException so one type serves as both the success result and the thrown 400
    /// error.
    /// </summary>
    public class DoubleResolutionDetails : ApiException, IParsable 
#pragma warning restore CS1591
    {
#pragma warning disable CS1591
        public string ErrorMessage { get; set; }
#pragma warning restore CS1591
        /// <summary>The ErrorType property</summary>
        public global::Evritro.FeatureFlags.Models.ErrorType? ErrorType { get; set; }
        /// <summary>The flag key that was originally requested for evaluation</summary>
        public string FlagKey { get; set; }
#pragma warning disable CS1591
        /// <summary>
        /// Only passes the base message through; the body's ErrorMessage is kept separately and not
        /// merged into it.
        /// </summary>
        public override string Message { get => base.Message; }
#pragma warning restore CS1591
        /// <summary>The reason why this value was returned</summary>
        public string Reason { get; set; }
        /// <summary>The resolved flag value</summary>
        public double? Value { get; set; }
        /// <summary>The variant identifier for the resolved value</summary>
        public string Variant { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Models.DoubleResolutionDetails"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::Evritro.FeatureFlags.Models.DoubleResolutionDetails CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns this exact type; the node is checked only for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Evritro.FeatureFlags.Models.DoubleResolutionDetails();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the service's property names exactly; error fields are read on both
            // success and 400 replies.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ErrorMessage", n => { ErrorMessage = n.GetStringValue(); } },
                {"ErrorType", n => { ErrorType = n.GetEnumValue<ErrorType>(); } },
                {"FlagKey", n => { FlagKey = n.GetStringValue(); } },
                {"Reason", n => { Reason = n.GetStringValue(); } },
                {"Value", n => { Value = n.GetDoubleValue(); } },
                {"Variant", n => { Variant = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("ErrorMessage", ErrorMessage);
            writer.WriteEnumValue<global::Evritro.FeatureFlags.Models.ErrorType>("ErrorType", ErrorType);
            writer.WriteStringValue("FlagKey", FlagKey);
            writer.WriteStringValue("Reason", Reason);
            // Value is nullable; an unset value is written as null, not 0.
            writer.WriteDoubleValue("Value", Value);
            writer.WriteStringValue("Variant", Variant);
        }
    }
}
#pragma warning restore CS0618
