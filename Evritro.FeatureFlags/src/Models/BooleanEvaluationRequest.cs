using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
#pragma warning disable CS0618
namespace Evritro.FeatureFlags.Models
{
    /// <summary>
    /// The BooleanEvaluationRequest model.
    /// </summary>
    #pragma warning disable CS1591
    public class BooleanEvaluationRequest : IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Additional evaluation context for targeting and segmentation</summary>
        public List<global::Evritro.FeatureFlags.Models.StringValueKeyValuePair> Context { get; set; }
        /// <summary>Default value to use if flag evaluation fails or is not found</summary>
        public bool? DefaultValue { get; set; }
        /// <summary>The flag key to evaluate</summary>
        public string FlagKey { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::Evritro.FeatureFlags.Models.BooleanEvaluationRequest"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::Evritro.FeatureFlags.Models.BooleanEvaluationRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Ignores any discriminator and always creates this type; the node is only checked for
            // null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::Evritro.FeatureFlags.Models.BooleanEvaluationRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys must match the JSON property names exactly, including case; unknown properties
            // have no entry and are not read into these fields.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Context", n => { Context = n.GetCollectionOfObjectValues<global::Evritro.FeatureFlags.Models.StringValueKeyValuePair>(global::Evritro.FeatureFlags.Models.StringValueKeyValuePair.CreateFromDiscriminatorValue)?.ToList(); } },
                {"DefaultValue", n => { DefaultValue = n.GetBoolValue(); } },
                {"FlagKey", n => { FlagKey = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Field names written here must stay in step with the deserializer keys, or a round
            // trip would drop values.
            writer.WriteCollectionOfObjectValues<global::Evritro.FeatureFlags.Models.StringValueKeyValuePair>("Context", Context);
            // DefaultValue is nullable, so an unset default is passed to the writer as null rather
            // than false.
            writer.WriteBoolValue("DefaultValue", DefaultValue);
            writer.WriteStringValue("FlagKey", FlagKey);
        }
    }
}
#pragma warning restore CS0618
