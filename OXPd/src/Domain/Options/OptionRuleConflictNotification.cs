namespace OXPd.Domain.Options
{
    /*<Summary>
     * Specialized subclass of OptionRuleNotification indicating an OptionProfileHelper rule conflict.
     * The OptionRule set that caused the conflict notificaiton is the base OptionRule
     * (<see cref="OptionRuleNotification.TriggeredRule" />). The conflicting rule that caused the notification can 
     * be found in ConflictType as of <see cref="OptionRuleConflictType" />.
     *</Summary>
     *<note>
     * Many OptionRule notifications will be OptionRuleConflictNotification instances.  
     *<note>
     * */
    public class OptionRuleConflictNotification: OptionRuleNotification
    {
        /// <summary>
        /// ConflictType records which kind of rule check failed, while the rule object itself is
        /// reported through TriggeredRule.
        /// </summary>
        protected OptionRuleConflictType _conflictType;
        public OptionRuleConflictType ConflictType
        {
            get { return _conflictType; }
            set { _conflictType = value; }
        }

        /// <summary>
        /// The notification type is always OptionConflict; only ConflictType distinguishes the
        /// kinds of conflict.
        /// </summary>
        public OptionRuleConflictNotification(string optionName, OptionRuleConflictType conflictType, OptionRule triggeredRule):
            base(optionName, OptionRuleNotificationType.OptionConflict, triggeredRule)
        {
            _conflictType = conflictType;
        }
    }
}
