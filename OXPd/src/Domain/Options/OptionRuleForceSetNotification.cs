using System;

namespace OXPd.Domain.Options
{
    /*<Summary>
     * Specialized subclass of OptionRuleNotification indicating an Option must be set to a specific value.
     * This happens in the case of an OptionRule of <type>ForceSet<type>
     *<Summary>
     *<note>
     * The OptionRule set that triggered the forceSetNotification can be found from <see cref="OptionRuleNotification.TriggeredRule" />. 
     *<note>
     * */
    public class OptionRuleForceSetNotification: OptionRuleNotification
    {
        /// <summary>
        /// The raw string from the ForceSet rule, kept unconverted until GetForceSetValue is
        /// called.
        /// </summary>
        private string _optionValueToSet;
        public string OptionValueToSet
        {
            get { return _optionValueToSet; }
            set { _optionValueToSet = value; }
        }

        public OptionRuleForceSetNotification(string optionName, string optionValueToSet, OptionRule triggeredRule):
            base(optionName, OptionRuleNotificationType.OptionForceSet, triggeredRule)
        {
            _optionValueToSet = optionValueToSet;
        }

        /*<Summary>
         * Casts the forceSet value to the desired type
         * <Summary>
         * <param name="T">
         * Type to cast the forceSet value to
         * </param>
         * */
        public T GetForceSetValue<T>()
        {
            Type t = typeof(T);
            try
            {
                if (t.IsEnum)
                {
                    // Enum.Parse is case-sensitive, and a null value throws; that exception is
                    // wrapped below.
                    return (T)Enum.Parse(t, _optionValueToSet);
                }
                // Convert.ChangeType throws for Nullable<T> targets, and both it and the enum
                // parse use the current culture. Any failure is rethrown as
                // OptionProfileHelperException.
                object convertedValue = Convert.ChangeType(_optionValueToSet, t);
                return (T)convertedValue;
            }
            catch (Exception e)
            {
                throw new OptionProfileHelperException("GetForceSetValue", e);
            }
        }
    }
}
