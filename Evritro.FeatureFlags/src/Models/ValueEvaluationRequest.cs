/*
 * Carries a request to evaluate a flag of any type: the flag key, a typed Value default and
 * context pairs. A parse node fills an empty instance through the keyed deserializers, nesting
 * into Value and StringValueKeyValuePair. Serialize writes the same three keys with the same
 * spelling.
 */
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Evritro.FeatureFlags.Models
{
    public class ValueEvaluationRequest : IParsable
    {
        public List<StringValueKeyValuePair> Context { get; set; }
        public Value DefaultValue { get; set; }
        public string FlagKey { get; set; }
        public static ValueEvaluationRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ValueEvaluationRequest();
        }
        /// <summary>
        /// A missing Context or DefaultValue stays null; the ?.ToList() call keeps an absent list
        /// null instead of throwing.
        /// </summary>
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Context", n => { Context = n.GetCollectionOfObjectValues<StringValueKeyValuePair>(StringValueKeyValuePair.CreateFromDiscriminatorValue)?.ToList(); } },
                {"DefaultValue", n => { DefaultValue = n.GetObjectValue<Value>(Value.CreateFromDiscriminatorValue); } },
                {"FlagKey", n => { FlagKey = n.GetStringValue(); } },
            };
        }
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<StringValueKeyValuePair>("Context", Context);
            writer.WriteObjectValue<Value>("DefaultValue", DefaultValue);
            writer.WriteStringValue("FlagKey", FlagKey);
        }
    }
}
