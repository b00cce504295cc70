/*
 * Models one string flag evaluation result: Value holds the resolved string, and the other fields
 * carry the flag key, variant, reason and any error. Parsing starts from an empty instance and
 * sets properties by payload key. Serialize writes the same six keys, so a written object reads
 * back into the same properties. As an ApiException subclass, an instance is also an Exception.
 */
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Evritro.FeatureFlags.Models
{
    public class StringResolutionDetails : ApiException, IParsable
    {
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Nullable, so a payload without ErrorType leaves it null rather than the enum's first
        /// member.
        /// </summary>
        public ErrorType? ErrorType { get; set; }
        public string FlagKey { get; set; }
        public string Reason { get; set; }
        public string Value { get; set; }
        public string Variant { get; set; }
        public static StringResolutionDetails CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Returns a bare instance whatever the node holds; no subtype is chosen here.
            return new StringResolutionDetails();
        }
        public IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"ErrorMessage", n => { ErrorMessage = n.GetStringValue(); } },
                {"ErrorType", n => { ErrorType = n.GetEnumValue<ErrorType>(); } },
                {"FlagKey", n => { FlagKey = n.GetStringValue(); } },
                {"Reason", n => { Reason = n.GetStringValue(); } },
                {"Value", n => { Value = n.GetStringValue(); } },
                {"Variant", n => { Variant = n.GetStringValue(); } },
            };
        }
        public void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("ErrorMessage", ErrorMessage);
            writer.WriteEnumValue<ErrorType>("ErrorType", ErrorType);
            writer.WriteStringValue("FlagKey", FlagKey);
            writer.WriteStringValue("Reason", Reason);
            writer.WriteStringValue("Value", Value);
            writer.WriteStringValue("Variant", Variant);
        }
    }
}
