/*
 * Carries a string flag evaluation request: a flag key, a default string and context pairs whose
 * values are typed Value objects. Parsing starts from an empty instance and fills properties by
 * payload key, and Serialize writes the same three keys.
 */
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Evritro.FeatureFlags.Models
{
    public class StringEvaluationRequest : IParsable
    {
        public List<StringValueKeyValuePair> Context { get; set; }
        public string DefaultValue { get; set; }
        public string FlagKey { get; set; }
        public static StringEvaluationRequest CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new StringEvaluationRequest();
        }
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The ?.ToList() call keeps Context null when the collection is missing rather than
            // failing. A present collection, even an empty one, becomes a list.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Context", n => { Context = n.GetCollectionOfObjectValues<StringValueKeyValuePair>(StringValueKeyValuePair.CreateFromDiscriminatorValue)?.ToList(); } },
                {"DefaultValue", n => { DefaultValue = n.GetStringValue(); } },
                {"FlagKey", n => { FlagKey = n.GetStringValue(); } },
            };
        }
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<StringValueKeyValuePair>("Context", Context);
            writer.WriteStringValue("DefaultValue", DefaultValue);
            writer.WriteStringValue("FlagKey", FlagKey);
        }
    }
}
