/*
 * A label attribute allowed only on fields, as used on enum members. The parameterless constructor
 * leaves Value null, and ResourceKey is set separately.
 */
using System;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class DisplayStringAttribute : Attribute
    {
        readonly string _value;

        public DisplayStringAttribute() { }

        public DisplayStringAttribute(string attributeValue)
        {
            _value = attributeValue;
        }

        public string ResourceKey { get; set; }
        public string Value { get { return _value; } }
    }
}
