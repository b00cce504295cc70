/*
 * Notifications that pair an option name and notification type with the OptionRule that triggered
 * them. The base constructor is protected, so instances come from subclasses. The possible-values
 * subclass fixes the type to OptionPossibleValues, keeps the candidate values as strings and
 * converts them to a caller-chosen type on request.
 */
using System;
using System.Collections.Generic;

namespace OXPd.Domain.Options
{
    public class OptionRuleNotification
    {
        /// <summary>
        /// The empty default is replaced by whatever the constructor receives, null included.
        /// </summary>
        protected string _optionName = String.Empty;
        protected OptionRuleNotificationType _notificationType;
        protected OptionRule _triggeredRule;

        public string OptionName
        {
            get
            {
                return _optionName;
            }
            set
            {
                _optionName = value;
            }
        }
        public OptionRuleNotificationType NotificationType
        {
            get
            {
                return _notificationType;
            }
            set
            {
                _notificationType = value;
            }
        }
        public OptionRule TriggeredRule
        {
            get
            {
                return _triggeredRule;
            }
            set
            {
                _triggeredRule = value;
            }
        }

        protected OptionRuleNotification(string optionName, OptionRuleNotificationType notificationType,
            OptionRule triggeredRule)
        {
            _optionName = optionName;
            _notificationType = notificationType;
            _triggeredRule = triggeredRule;
        }
    }

    public class OptionRulePossibleValuesNotification : OptionRuleNotification
    {
        private List<string> _optionPossibleValues;

        public List<string> OptionPossibleValues
        {
            // The getter hands out a new copy, so edits to the returned list leave the stored one
            // unchanged; if the stored list is null, constructing the copy throws
            // ArgumentNullException.
            get { return new List<string>(_optionPossibleValues); }
            set { _optionPossibleValues = value; }
        }

        public OptionRulePossibleValuesNotification(string optionName, List<string> optionPossibleValues,
            OptionRule triggeredRule)
            : base(optionName, OptionRuleNotificationType.OptionPossibleValues, triggeredRule)
        {
            // The caller's list is stored by reference, so later changes the caller makes to it
            // show up here.
            _optionPossibleValues = optionPossibleValues;
        }

        public List<T> GetOptionPossibleValues<T>()
        {
            List<T> possibleValues = new List<T>();
            Type t = typeof(T);
            if (_optionPossibleValues != null)
            {
                foreach (string value in _optionPossibleValues)
                {
                    // Any value that fails to convert is skipped, so ["1","x","3"] read as int
                    // gives [1,3]. A null list gives an empty result.
                    try
                    {
                        // Enums are parsed case-sensitively by member name or number; every other
                        // type goes through Convert.ChangeType.
                        if (t.IsEnum)
                        {
                            object o = Enum.Parse(t, value);
                            possibleValues.Add((T)o);
                        }
                        else
                        {
                            object o = System.Convert.ChangeType(value, typeof (T));
                            possibleValues.Add((T)o);
                        }

                    }
                    catch
                    {
                    }

                }
            }
            return possibleValues;
        }
    }
}
