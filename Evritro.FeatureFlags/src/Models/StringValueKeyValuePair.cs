/*
 * One context entry: a string key paired with a typed Value, read and written under the keys Key
 * and Value. Value is parsed through Value.CreateFromDiscriminatorValue, so an entry can nest
 * lists and structures of further pairs.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace Evritro.FeatureFlags.Models
{
    public class StringValueKeyValuePair : IParsable
    {
        public string Key { get; set; }
        public Value Value { get; set; }
        public static StringValueKeyValuePair CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new StringValueKeyValuePair();
        }
        /// <summary>
        /// The Value entry builds a nested Value object, which recurses through that object's own
        /// deserializers.
        /// </summary>
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Key", n => { Key = n.GetStringValue(); } },
                {"Value", n => { Value = n.GetObjectValue<Value>(Value.CreateFromDiscriminatorValue); } },
            };
        }
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("Key", Key);
            writer.WriteObjectValue<Value>("Value", Value);
        }
    }
}
