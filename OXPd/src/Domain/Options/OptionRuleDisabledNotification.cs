namespace OXPd.Domain.Options
{
    /*<Summary>
     * Specialized subclass of OptionRuleNotification indicating an Option has been disabled by 
     * an OptionRule of <type>Disable<type>
     *<Summary>
     *<note>
     * The OptionRule set that caused the disabled notificaiton is the base OptionRule
     * (<see cref="OptionRuleNotification.TriggeredRule" />). 
     *<note>
     * */
    public class OptionRuleDisabledNotification: OptionRuleNotification
    {
        /// <summary>
        /// Raised every time a Disable rule's condition holds. The option's current value is not
        /// consulted.
        /// </summary>
        public OptionRuleDisabledNotification(string optionName, OptionRule triggeredRule):
            base(optionName, OptionRuleNotificationType.OptionDisabled, triggeredRule)
        {
        }
    }
}
