namespace OXPd.Domain.Options
{
    using System.Xml.Serialization;


    /// <remarks/>
    public enum OptionRuleConflictType
    {

        /// <remarks/>
        UnknownConflict,

        /// <remarks/>
        Range,

        /// <remarks/>
        StringLength,

        /// <remarks/>
        RegularExpression,

        /// <remarks/>
        ValidValue,
    }
}
