/*
 * Models option conditions and option rules for XmlSerializer. A Condition holds one operator:
 * either a comparison of a named option against a value, or an And/Or. The element name found on
 * read decides which CLR type is built. Disable, ForceSet and InvalidValues derive from OptionRule
 * and share this schema namespace.
 */
using System.Xml.Serialization;

namespace OXPd.Domain.Options
{
    /// <summary>
    /// XmlInclude lets XmlSerializer accept and write each derived operator wherever a
    /// ConditionOperator is declared, marking it with xsi:type.
    /// </summary>
    [XmlInclude(typeof(And))]
    [XmlInclude(typeof(Or))]
    [XmlInclude(typeof(Equals))]
    [XmlInclude(typeof(NotEquals))]
    [XmlInclude(typeof(LessThan))]
    [XmlInclude(typeof(GreaterThan))]
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public abstract class ConditionOperator
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class And : ConditionOperator
    {
        /// <summary>
        /// An And holds only comparisons, not a nested And or Or. A child element with any other
        /// name is not read into Items.
        /// </summary>
        [XmlElement("Equals", typeof(Equals), Order = 0)]
        [XmlElement("GreaterThan", typeof(GreaterThan), Order = 0)]
        [XmlElement("LessThan", typeof(LessThan), Order = 0)]
        [XmlElement("NotEquals", typeof(NotEquals), Order = 0)]
        public ConditionOperator[] Items { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class Equals : ConditionOperator
    {
        /// <summary>
        /// The option's name always comes before its value, because of the Order values 0 and 1.
        /// </summary>
        [XmlElement(Order = 0)]
        public string optionName { get; set; }

        [XmlElement(Order = 1)]
        public string optionValue { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class NotEquals : ConditionOperator
    {
        [XmlElement(Order = 0)]
        public string optionName { get; set; }

        [XmlElement(Order = 1)]
        public string optionValue { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class LessThan : ConditionOperator
    {
        [XmlElement(Order = 0)]
        public string optionName { get; set; }

        /// <summary>
        /// LessThan and GreaterThan compare against a decimal, so their value text must parse as a
        /// number or deserialisation fails. Equals and NotEquals take any string.
        /// </summary>
        [XmlElement(Order = 1)]
        public decimal optionValue { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class GreaterThan : ConditionOperator
    {
        [XmlElement(Order = 0)]
        public string optionName { get; set; }

        [XmlElement(Order = 1)]
        public decimal optionValue { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class Condition
    {
        /// <summary>
        /// Item is typed object. The attribute list fixes which types it may hold, and serialising
        /// any other type throws InvalidOperationException.
        /// </summary>
        [XmlElement("And", typeof(And), Order = 0)]
        [XmlElement("Or", typeof(Or), Order = 0)]
        [XmlElement("Equals", typeof(Equals), Order = 0)]
        [XmlElement("GreaterThan", typeof(GreaterThan), Order = 0)]
        [XmlElement("LessThan", typeof(LessThan), Order = 0)]
        [XmlElement("NotEquals", typeof(NotEquals), Order = 0)]
        public object Item { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class Disable : OptionRule
    {
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class ForceSet : OptionRule
    {
        [XmlElement(Order = 0)]
        public string optionValue { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class InvalidValues : OptionRule
    {
        /// <summary>
        /// Each value is written as its own optionValues element, with no wrapping element around
        /// the array.
        /// </summary>
        [XmlElement("optionValues", Order = 0)]
        public string[] optionValues { get; set; }
    }
}
