/*
 * Holds nested lists of strings for XML serialization: ValueListList holds an array of ValueList,
 * and each ValueList holds an array of strings. Both levels write their items as repeated elements
 * with no wrapper. Both report their count as text in ArraySize, clone deeply, and compare item by
 * item. A null array equals only another null array.
 */
using System.Linq;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS
{
    /// <summary>One list of values of a custom value.</summary>
    public class ValueList
    {
        [XmlElement("Value")]
        public string[] Value { get; set; }

        /// <summary>
        /// The empty setter lets XmlSerializer, which writes only public read/write properties,
        /// emit ArraySize. Any value read back is dropped, so the count always comes from Value.
        /// </summary>
        public string ArraySize { get { return Value == null ? "0" : Value.Length.ToString(); } set { } }

        public ValueList Clone()
        {
            return new ValueList { Value = Value == null ? null : (string[])Value.Clone() };
        }

        public bool Equals(ValueList obj)
        {
            if (obj == null) return false;
            if (Value == null || obj.Value == null) return Value == obj.Value;
            return Value.SequenceEqual(obj.Value);
        }
    }

    /// <summary>The lists of values of a custom value.</summary>
    public class ValueListList
    {
        [XmlElement("ValueList")]
        public ValueList[] ValueList { get; set; }

        public string ArraySize { get { return ValueList == null ? "0" : ValueList.Length.ToString(); } set { } }

        public ValueListList Clone()
        {
            // Each inner ValueList is cloned on its own and null entries stay null, so changing an
            // inner array in the copy leaves the source untouched.
            return new ValueListList { ValueList = ValueList == null ? null : ValueList.Select(v => v == null ? null : v.Clone()).ToArray() };
        }

        public bool Equals(ValueListList obj)
        {
            if (obj == null) return false;
            if (ValueList == null || obj.ValueList == null) return ValueList == obj.ValueList;
            // The length check is needed because Zip stops at the shorter array. Without it, {x}
            // and {x, y} would compare equal.
            return ValueList.Length == obj.ValueList.Length
                && ValueList.Zip(obj.ValueList, (a, b) => a == null ? b == null : a.Equals(b)).All(x => x);
        }
    }
}
