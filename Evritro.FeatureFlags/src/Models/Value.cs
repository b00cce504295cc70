/*
 * Reads and writes a tagged value used for flag defaults and context. List holds further Values
 * and Structure holds StringValueKeyValuePair entries, which hold Values again, so parsing
 * recurses to any depth. Each level starts from an empty instance made by
 * CreateFromDiscriminatorValue. Nothing ties ValueType to the property that is filled; both are
 * read and written independently.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Evritro.FeatureFlags.Models
{
    /// <summary>
    /// A typed value: ValueType tells which one of the other properties holds it.
    /// </summary>
    public class Value : IParsable
    {
        public ValueTypeObject? ValueType { get; set; }
        public bool? Boolean { get; set; }
        public int? Integer { get; set; }
        public double? Double { get; set; }
        public string String { get; set; }
        public DateTime? DateTime { get; set; }
        public List<Value> List { get; set; }
        public List<StringValueKeyValuePair> Structure { get; set; }
        public static Value CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new Value();
        }
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // DateTime is read as a DateTimeOffset and stored as its UTC instant with Kind Utc.
            // For example, 10:00 at offset +02:00 becomes 08:00 UTC, and the offset itself is
            // lost.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ValueType", n => { ValueType = n.GetEnumValue<ValueTypeObject>(); } },
                {"Boolean", n => { Boolean = n.GetBoolValue(); } },
                {"Integer", n => { Integer = n.GetIntValue(); } },
                {"Double", n => { Double = n.GetDoubleValue(); } },
                {"String", n => { String = n.GetStringValue(); } },
                {"DateTime", n => { DateTime = n.GetDateTimeOffsetValue()?.UtcDateTime; } },
                {"List", n => { List = n.GetCollectionOfObjectValues<Value>(CreateFromDiscriminatorValue)?.ToList(); } },
                {"Structure", n => { Structure = n.GetCollectionOfObjectValues<StringValueKeyValuePair>(StringValueKeyValuePair.CreateFromDiscriminatorValue)?.ToList(); } },
            };
        }
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<ValueTypeObject>("ValueType", ValueType);
            writer.WriteBoolValue("Boolean", Boolean);
            writer.WriteIntValue("Integer", Integer);
            writer.WriteDoubleValue("Double", Double);
            writer.WriteStringValue("String", String);
            // The DateTime? converts implicitly to DateTimeOffset?. A Utc value keeps offset zero,
            // but a Local or Unspecified value set by hand takes the machine's local offset.
            writer.WriteDateTimeOffsetValue("DateTime", DateTime);
            writer.WriteCollectionOfObjectValues<Value>("List", List);
            writer.WriteCollectionOfObjectValues<StringValueKeyValuePair>("Structure", Structure);
        }
    }
}
