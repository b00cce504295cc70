using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Models
{
#pragma warning disable CS1591
    /// <summary>
    /// Derives from ApiException so the same type can be thrown for a 400 reply and returned for
    /// success.
    /// </summary>
    public class BooleanResolutionDetails : ApiException, IParsable 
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
        /// Message is overridden only to pass through the base text; ErrorMessage from the body
        /// does not feed into it.
        /// </summary>
        public override string Message { get => base.Message; }
#pragma warning restore CS1591
        /// <summary>The reason why this value was returned</summary>
        public string Reason { get; set; }
        /// <summary>The resolved flag value</summary>
        public bool? Value { get; set; }
        /// <summary>The variant identifier for the resolved value</summary>
        public string Variant { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Models.BooleanResolutionDetails"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::Evritro.FeatureFlags.Models.BooleanResolutionDetails CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always creates this exact type, whatever the node holds; only a null node is
            // rejected.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Evritro.FeatureFlags.Models.BooleanResolutionDetails();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the service's property names exactly; the error fields fill in on
            // both success and 400 replies.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ErrorMessage", n => { ErrorMessage = n.GetStringValue(); } },
                {"ErrorType", n => { ErrorType = n.GetEnumValue<ErrorType>(); } },
                {"FlagKey", n => { FlagKey = n.GetStringValue(); } },
                {"Reason", n => { Reason = n.GetStringValue(); } },
                {"Value", n => { Value = n.GetBoolValue(); } },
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
            // ErrorType is nullable; a success reply normally leaves it unset.
            writer.WriteEnumValue<global::Evritro.FeatureFlags.Models.ErrorType>("ErrorType", ErrorType);
            writer.WriteStringValue("FlagKey", FlagKey);
            writer.WriteStringValue("Reason", Reason);
            // Value is nullable, so an absent value stays null rather than reading as false.
            writer.WriteBoolValue("Value", Value);
            writer.WriteStringValue("Variant", Variant);
        }
    }
}
#pragma warning restore CS0618
