namespace OXPd.Domain.Options
{
    using System.Xml.Serialization;


    /// <remarks/>
    public enum OptionRuleNotificationType
    {

        /// <remarks/>
        UnknownNotification,

        /// <remarks/>
        OptionConflict,

        /// <remarks/>
        OptionDisabled,

        /// <remarks/>
        OptionForceSet,

        /// <remarks/>
        OptionPossibleValues,
    }
}
