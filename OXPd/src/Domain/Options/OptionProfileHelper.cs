/*
 * Checks an options object's public properties against a list of option definitions and reports
 * the results as notifications. The constructor maps each property path to its PropertyInfo, with
 * nested class properties flattened under dot prefixes. It also records the enum names as the full
 * value set for each path, then runs Evaluate. Evaluate applies every rule whose Condition holds
 * or is absent, producing disabled, force-set and conflict notifications. It then recomputes each
 * path's current possible values and adds a notification where they differ from the last call.
 * After property values on the options object change, Evaluate must run again for
 * CurrentNotifications to reflect them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace OXPd.Domain.Options
{
    /**
     * Class used to evaluate OptionDefinition and any child rules based on an internal instance of a
     * Options class
     */
    public class OptionProfileHelper<TOptions> 
    {
        public TOptions OptionsInstance
        {
            get { return _optionsInstance; }
        }

        public List<OptionRuleNotification> CurrentNotifications
        {
            // Returns a copy, so callers can't alter the stored list; Evaluate replaces the stored
            // list as a whole rather than editing it.
            get { return new List<OptionRuleNotification>(_currentOptionRuleNotifications); }
        }

        private static Object _sync = new Object();

        /* <Map key="OptionName" value="List of OptionRuleNotifications" */
        private Dictionary<string, List<OptionRuleNotification>> _currentOptionRuleNotificationMap 
            = new Dictionary<string, List<OptionRuleNotification>>();

        /// <summary>
        /// Holds the result of the most recent Evaluate; starts empty until the constructor's call
        /// fills it.
        /// </summary>
        private List<OptionRuleNotification> _currentOptionRuleNotifications 
            = new List<OptionRuleNotification>();

        private List<OptionDefinition> _optionDefinitions;
        /// <summary>
        /// Keys are property paths such as "Outer.Inner" for a property of a nested class type; the
        /// value is the leaf property's PropertyInfo.
        /// </summary>
        private Dictionary<string, PropertyInfo> _optionProperties;
        
        /// <summary>
        /// Enum-typed paths map to their enum names, which serve as the full value set; every other
        /// path maps to null, meaning no fixed set is known.
        /// </summary>
        private Dictionary<string, List<string>> _allPossibleValuesMap 
            = new Dictionary<string,List<string>>();

        /// <summary>
        /// Stores the possible values last reported for each path, so EvaluatePossibleValues can
        /// tell when they change; every path starts at null.
        /// </summary>
        private Dictionary<string, List<string>> _currentPossibleValuesMap 
            = new Dictionary<string, List<string>>();

        private TOptions _optionsInstance;

        /* <summary>
         * Constructor
         * </summary>
         * <param name="optionsInstance">
         * An instance of some type containing properties to be set and evaluated based on OptionDefiniton
         * </param>
         * <param name="optionDefinitions">
         * List of OptionDefinitions to be used in evaluating Options
         * </param>
         * */
        public OptionProfileHelper(TOptions optionsInstance, IEnumerable<OptionDefinition> optionDefinitions)
        {
            _optionsInstance = optionsInstance;
            // The list is copied, but the OptionDefinition objects are shared with the caller;
            // Evaluate and GetCurrentRange may replace a null Items array on them with an empty
            // one.
            _optionDefinitions = new List<OptionDefinition>(optionDefinitions);
            // Runs Evaluate at the end, so notifications and possible values are available as soon
            // as construction returns.
            Initialize();
        }

        internal void Initialize()
        {
            // Only this map is recreated; the two value maps keep their entries, so a second call
            // would hit duplicate keys in Dictionary.Add and throw ArgumentException.
            _optionProperties = new Dictionary<string, PropertyInfo>();
            // Reads the public properties of the declared type TOptions, not the runtime type of
            // the instance, so properties that only a subclass adds get no path.
            var properties = new List<PropertyInfo>(typeof(TOptions).GetProperties());
            foreach (var property in properties)
            {
                _optionProperties.Add(property.Name, property);
            }

            foreach (var property in properties)
            {
                var values = new List<string>();
                // Each property falls into one of three cases: enums get their names, non-string
                // classes get null and are walked one level deeper, and everything else (numbers,
                // bools, strings) gets null.
                if (property.PropertyType.IsEnum)
                {
                    values = new List<string>(Enum.GetNames(property.PropertyType));
                    _allPossibleValuesMap.Add(property.Name, values);
                }
                else if (property.PropertyType.IsClass && property.PropertyType != typeof(string))
                {
                    // may be nested classes...
                    _allPossibleValuesMap.Add(property.Name, null);
                    // With a class-typed property "Scan" that has a property "Color", this adds
                    // the path "Scan.Color"; the parent path "Scan" is kept too.
                    AddClassMembers(property.Name + ".", property.PropertyType);
                }
                else
                {
                    _allPossibleValuesMap.Add(property.Name, null);
                }
                _currentPossibleValuesMap.Add(property.Name, null);
            }
            // Leaves the current-values map all null before this first Evaluate, so each path
            // whose possible values come out non-null is reported as changed.
            Evaluate();
        }

        /// <summary>
        /// Repeats Initialize's classification under a dotted prefix, recursing for each nested
        /// class, and follows declared property types rather than the values actually stored.
        /// </summary>
        internal void AddClassMembers(string prefix, Type propertyType)
        {
            var properties = new List<PropertyInfo>(propertyType.GetProperties());
            foreach (var property in properties)
            {
                // Two properties reaching the same path would make Add throw here.
                _optionProperties.Add(prefix + property.Name, property);
            }

            foreach (var property in properties)
            {
                var values = new List<string>();
                if (property.PropertyType.IsEnum)
                {
                    values = new List<string>(Enum.GetNames(property.PropertyType));
                    _allPossibleValuesMap.Add(prefix + property.Name, values);
                }
                else if (property.PropertyType.IsClass && property.PropertyType != typeof(string))
                {
                    // may be nested classes...
                    _allPossibleValuesMap.Add(prefix + property.Name, null);
                    AddClassMembers(prefix + property.Name + ".", property.PropertyType);
                }
                else
                {
                    _allPossibleValuesMap.Add(prefix + property.Name, null);
                }
                _currentPossibleValuesMap.Add(prefix + property.Name, null);
            }
        }

        /// <summary>
        /// Registers only leaf properties of the given list under the prefix, skipping class-typed
        /// ones other than string without descending into them.
        /// </summary>
        internal void AddOptionProperty(List<PropertyInfo> list, string prefix)
        {
            foreach (var property in list)
            {
                if (property.PropertyType.IsClass &&
                    property.PropertyType != typeof(string))
                {
                    // may be nested classes...
                    continue;
                }
                _optionProperties.Add(prefix + property.Name, property);
            }
        }

        /// <summary>
        /// Yields null for an unknown path instead of throwing; the public methods turn that null
        /// into their own exception.
        /// </summary>
        internal PropertyInfo GetOptionProperty(string key)
        {
            PropertyInfo property = null;
            _optionProperties.TryGetValue(key, out property);
            return property;
        }

        /// <summary>
        /// Converts each string with Enum.Parse for enum types (case-sensitive) or
        /// Convert.ChangeType otherwise. Any value that fails to convert is dropped silently, so
        /// for T = int, {"1", "x", "3"} gives [1, 3]. A null array gives an empty list.
        /// </summary>
        public static List<T> CastValues<T>(string[] optionValues)
        {
            List<T> castedValues = new List<T>();
            Type type = typeof(T);

            if (optionValues != null)
            {
                foreach (string value in optionValues)
                {
                    try
                    {
                        if (type.IsEnum)
                        {
                            castedValues.Add((T)Enum.Parse(type, value));
                        }
                        else
                        {
                            object convertedValue = Convert.ChangeType(value, typeof(T));
                            castedValues.Add((T)convertedValue);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return castedValues;
        }

        /// <summary>
        /// Walks the dotted path on the live objects, using each value's runtime type. It returns
        /// null when the options instance is null, when an intermediate value is null, or when a
        /// level names no property.
        /// </summary>
        private object GetPropertyValue(string property)
        {
            object value = _optionsInstance;

            if (_optionsInstance != null)
            {
                var levels = property.Split('.');
                foreach (var level in levels)
                {
                    if (value == null)
                    {
                        break;
                    }
                    PropertyInfo propertyInfo = value.GetType().GetProperty(level);
                    if (propertyInfo == null)
                    {
                        value = null;
                        break;
                    }
                    value = propertyInfo.GetValue(value, null);
                }
            }
            return value;
        }

        /// <summary>
        /// Throws for an unknown path; otherwise returns the property's public get accessor, which
        /// is null when the getter is not public.
        /// </summary>
        private MethodInfo Getter(string propertyName)
        {
            PropertyInfo propertyInfo = GetOptionProperty(propertyName);
            if (null == propertyInfo)
            {
                throw new Exception("No Option property with name " + propertyName);
            }

            return propertyInfo.GetGetMethod();
        }

        /* <Summary>
         * Evaluate a single ConditionOperator.
         * </Summary>
         * <param name="conditionOperator"> The ConditionOperator to evaluate.  
         * </param> 
         * <returns>
         * True if evaluation passes; false otherwise
         * <returns>
         * */
        public bool EvaluateConditionOperator(ConditionOperator conditionOperator)
        {
            // Compares by string form: enums compare by name and bools as "True" or "False", and a
            // null property value becomes the literal "null". Equals and NotEquals are ordinal and
            // case-sensitive. Operator types other than these four leave the result false.
            bool passed = false;
            if (conditionOperator is Equals)
            {
                Equals equalsCondition = conditionOperator as Equals;
                var propertyValue = GetPropertyValue(equalsCondition.optionName);
                var value = propertyValue == null ? "null" : propertyValue.ToString();
                passed = String.Equals(equalsCondition.optionValue, value);
            }
            else if (conditionOperator is NotEquals)
            {
                NotEquals notEquals = conditionOperator as NotEquals;
                var propertyValue = GetPropertyValue(notEquals.optionName);
                var value = propertyValue == null ? "null" : propertyValue.ToString();
                passed = !String.Equals(notEquals.optionValue, value);
            }
            else if (conditionOperator is LessThan)
            {
                LessThan lessThan = conditionOperator as LessThan;
                var propertyValue = GetPropertyValue(lessThan.optionName);
                var value = propertyValue == null ? "null" : propertyValue.ToString();
                decimal castedValue;
                // Decimal.TryParse uses the current culture; a value that doesn't parse, including
                // "null", makes LessThan fail. With a property of 5 and a limit of 10, LessThan
                // passes and GreaterThan fails.
                if (Decimal.TryParse(value, out castedValue))
                {
                    passed = castedValue < lessThan.optionValue;
                }
            }
            else if (conditionOperator is GreaterThan)
            {
                GreaterThan greaterThan = conditionOperator as GreaterThan;
                var propertyValue = GetPropertyValue(greaterThan.optionName);
                var value = propertyValue == null ? "null" : propertyValue.ToString();
                decimal castedValue;
                if (Decimal.TryParse(value, out castedValue))
                {
                    passed = castedValue > greaterThan.optionValue;   
                }
            }
            return passed;
        }

        /* <Summary>
         * Evaluate a single Condition -- And/Or logic performed against ConditionOperators
         * </Summary>
         * <param name="condition"> The Condition to evaluate.  
         * </param> 
         * <returns>
         * True if evaluation passes; false otherwise
         * <returns>
         * */
        public bool EvaluateCondition(Condition condition)
        {
            // A null condition yields false here; callers that treat a missing condition as
            // satisfied check for null before calling.
            bool passed = false;
            if (condition != null)
            {
                if (condition.Item is And)
                {
                    And and = condition.Item as And;
                    bool result = true;
                    // Stops at the first failing operator; an And with no operators passes, and a
                    // null Items array throws NullReferenceException.
                    foreach (var op in and.Items)
                    {
                        if (!EvaluateConditionOperator(op))
                        {
                            result = false;
                            break;
                        }
                    }
                    passed = result;
                }
                else if (condition.Item is Or)
                {
                    Or or = condition.Item as Or;
                    bool result = false;
                    // Stops at the first passing operator; an Or with no operators fails.
                    foreach (var op in or.Items)
                    {
                        if (EvaluateConditionOperator(op))
                        {
                            result = true;
                            break;
                        }
                    }
                    passed = result;
                }
                else
                {
                    // Casting throws InvalidCastException if Item is neither And, Or nor a
                    // ConditionOperator.
                    passed = EvaluateConditionOperator((ConditionOperator)condition.Item);
                }
            }
            return passed;
        }

        /* <Summary>
         * Evaluate a single range rule.  
         * </Summary>
         * <param name="rangeRule"> The rule to evaluate.  
         * </param> 
         * <returns>
         * An OptionRuleNotification. If the rule evaluates successfully, will return null.
         * Will return some class of OptionRule notification representing the conflict
         * which will contain helper data to make recommendations to Options UI
         * on what the Option needs to change to in order be valid
         * within this rule
         * </returns>
         * */
        public OptionRuleNotification EvaluateRangeRule(string optionName, Range rangeRule)
        {
            OptionRuleNotification notification = null;
            try {
                // Convert.ToDecimal turns a null value into 0, so a missing or null property is
                // range-checked as 0. A non-numeric string throws and is wrapped below.
                var value = Convert.ToDecimal(GetPropertyValue(optionName));

                // Both bounds are inclusive: with a range of 1 to 99, the values 1 and 99 pass and
                // 0 raises a conflict.
                if ((value < rangeRule.lowerBoundValue) ||
                    (value > rangeRule.upperBoundValue))
                {
                    notification = new OptionRuleConflictNotification(optionName, OptionRuleConflictType.Range, rangeRule);
                }
            }
            catch (Exception e)
            {
                // The message names the failing method and the cause is kept as the inner
                // exception. Evaluate doesn't catch this, so one failing rule aborts the whole
                // pass.
                throw new OptionProfileHelperException("EvaluateRangeRule", e);
            }
            return notification;
        }

        public OptionRuleNotification EvaluateStringLengthRule(string optionName, StringLength stringLengthRule)
        {
            OptionRuleNotification notification = null;
            try
            {
                // Convert.ToString turns null into an empty string, so a null property has length
                // 0 and conflicts only when the minimum length is above 0; both limits are
                // inclusive.
                var value = Convert.ToString(GetPropertyValue(optionName));
                if ((value.Length < stringLengthRule.minimumLength) ||
                    (value.Length > stringLengthRule.maximumLength))
                {
                    notification = new OptionRuleConflictNotification(optionName, OptionRuleConflictType.StringLength, stringLengthRule);
                }
            }
            catch (Exception e)
            {
                throw new OptionProfileHelperException("EvaluateStringLengthRule", e);
            }
            return notification;
        }
        public OptionRuleNotification EvaluateValidValuesRule(string optionName, ValidValues validValuesRule)
        {
            OptionRuleNotification notification = null;
            try
            {
                // A null value always conflicts. Otherwise matching is case-insensitive under the
                // invariant culture, so "red" satisfies a list containing "Red"; a null
                // optionValues list throws and is wrapped.
                var value = GetPropertyValue(optionName);
                if (value == null) {
                    notification = new OptionRuleConflictNotification(optionName, OptionRuleConflictType.ValidValue, validValuesRule);
                } else if (!validValuesRule.optionValues.Contains(value.ToString(), StringComparer.InvariantCultureIgnoreCase)) {
                    notification = new OptionRuleConflictNotification(optionName, OptionRuleConflictType.ValidValue, validValuesRule);
                }
            }
           catch (Exception e)
            {
                throw new OptionProfileHelperException("EvaluateValidValuesRule", e);
            }
            return notification;
        }
        public OptionRuleNotification EvaluateInvalidValuesRule(string optionName, InvalidValues invalidValuesRule)
        {
            OptionRuleNotification notification = null;
            try
            {
                var value = GetPropertyValue(optionName);
                // A null value never conflicts here. A match is reported with conflict type
                // ValidValue, so the rule kept on the notification is what distinguishes it from a
                // ValidValues conflict.
                if (value != null && invalidValuesRule.optionValues.Contains(value.ToString(), StringComparer.InvariantCultureIgnoreCase)) {
                        notification = new OptionRuleConflictNotification(optionName, OptionRuleConflictType.ValidValue, invalidValuesRule);
                }
            }
            catch (Exception e)
            {
                throw new OptionProfileHelperException("EvaluateInvalidValuesRule", e);
            }
            return notification;
        }

        /// <summary>
        /// Recomputes the current possible values, compares them with the values stored by the
        /// previous call, then stores the new ones. For an enum Color {Red, Green} with no
        /// definition, the first call reports [Red, Green] against a stored null. A later call with
        /// the same values reports nothing.
        /// </summary>
        public OptionRuleNotification EvaluatePossibleValues(string optionName)
        {
            OptionRuleNotification notification = null;
            if (null == GetOptionProperty(optionName))
            {
                throw new Exception("No Option property with name " + optionName);
            }
            List<string> currentValues = CalculateCurrentPossibleValues(optionName);
            List<string> existingValues = _currentPossibleValuesMap[optionName];

            if (currentValues != null || existingValues != null)
            {
                // A change between null (no fixed set) and a list counts as a change; both being
                // null never does.
                if ((existingValues != null && currentValues == null) ||
                    (existingValues == null && currentValues != null))
                {
                    notification = new OptionRulePossibleValuesNotification(optionName, currentValues, null);
                }
                else if (!(new HashSet<String>(existingValues).SetEquals(currentValues)))
                {
                    notification = new OptionRulePossibleValuesNotification(optionName, currentValues, null);
                }
            }
            _currentPossibleValuesMap[optionName] = currentValues;
            return notification;
        }

        /// <summary>
        /// Same calculation as CalculateCurrentPossibleValues, but counts only rules without a
        /// Condition, so the result doesn't depend on the options' current values.
        /// </summary>
        internal List<string> CalculatePossibleValues(string optionName)
        {
            List<string> validValues = null;
            List<string> invalidValues = null;

            if (null == GetOptionProperty(optionName))
            {
                throw new Exception("No Option property with name " + optionName);
            }

            // Uses the first definition whose name matches exactly; Evaluate, by contrast, applies
            // every definition, duplicates included.
            OptionDefinition od = _optionDefinitions.FirstOrDefault(o => string.Equals(o.optionName, optionName));
            if (od == null)
            {
                // Returns the stored list itself rather than a copy: the enum names, or null for
                // paths with no fixed set.
                return _allPossibleValuesMap[optionName];
            }

            // A null Items array is treated as no rules, without writing anything back to the
            // definition.
            List<OptionRule> optionRules = od.Items == null ? new List<OptionRule>() : od.Items.ToList();
            if (optionRules.FirstOrDefault(o => o is ValidValues) == null)
            {
                return _allPossibleValuesMap[optionName];
            }

            List<ValidValues> validValuesRules = optionRules.FindAll(o => o is ValidValues && o.Condition == null).Cast<ValidValues>().ToList();
            List<InvalidValues> invalidValuesRules = optionRules.FindAll(o => o is InvalidValues && o.Condition == null).Cast<InvalidValues>().ToList();

            // When every ValidValues rule has a Condition, none count here and all values are
            // returned.
            if (validValuesRules.Count == 0)
            {
                return _allPossibleValuesMap[optionName];
            }

            foreach (ValidValues validValueRule in validValuesRules)
            {
                if (validValueRule.optionValues != null)
                {
                    validValues = validValues != null ? validValues.Intersect(validValueRule.optionValues).ToList() : validValueRule.optionValues.ToList();
                }
            }
            foreach (InvalidValues invalidValueRule in invalidValuesRules)
            {
                if (invalidValueRule.optionValues != null)
                {
                    // InvalidValues rules are combined rather than intersected. A value is
                    // excluded when any active InvalidValues rule lists it: {A,B} and {B}
                    // exclude A and B.
                    invalidValues = invalidValues != null ? invalidValues.Union(invalidValueRule.optionValues).ToList() : invalidValueRule.optionValues.ToList();
                }
            }
            // Valid lists are intersected and order follows the first list: {A, B, C} and {B, C,
            // D} give [B, C], and an invalid {C} leaves [B]. Matching is ordinal and
            // case-sensitive, unlike the rule checks. If every counted ValidValues rule has a null
            // list, the result is empty.
            return (validValues ?? new List<string>()).Except(invalidValues ?? new List<string>()).ToList();
        }

        /*
         * Calculates the current Possible Values of the Option.
         */ 
        internal List<string> CalculateCurrentPossibleValues(string optionName)
        {
            // Differs from CalculatePossibleValues only in counting conditional ValidValues and
            // InvalidValues rules whose Condition holds for the current property values.
            List<string> validValues = null;
            List<string> invalidValues = null;

            if (null == GetOptionProperty(optionName))
            {
                throw new Exception("No Option property with name " + optionName);
            }

            OptionDefinition od = _optionDefinitions.FirstOrDefault(o => string.Equals(o.optionName, optionName));
            // if empty return all possible values
            if (od == null)
            {
                return _allPossibleValuesMap[optionName];
            }

            List<OptionRule> optionRules = od.Items == null ? new List<OptionRule>(): od.Items.ToList(); 
            if (optionRules.FirstOrDefault(o => o is ValidValues) == null)
            {
                return _allPossibleValuesMap[optionName];
            }
            
            // A rule with no Condition always counts; a conditional rule counts only while
            // EvaluateCondition returns true at this moment.
            List<ValidValues> validValuesRules = optionRules.FindAll(o => o is ValidValues ? (o.Condition == null || EvaluateCondition(o.Condition)) : false).Cast<ValidValues>().ToList();
            List<InvalidValues> invalidValuesRules = optionRules.FindAll(o => o is InvalidValues ? (o.Condition == null || EvaluateCondition(o.Condition)) : false).Cast<InvalidValues>().ToList();

            // ValidValues rules exist but none is active, so the option falls back to its full
            // value set.
            if (validValuesRules.Count == 0)
            {
                return _allPossibleValuesMap[optionName];
            }

            foreach (ValidValues validValueRule in validValuesRules)
            {
                if (validValueRule.optionValues != null)
                {
                    validValues = validValues != null ? validValues.Intersect(validValueRule.optionValues).ToList() : validValueRule.optionValues.ToList();
                }
            }
            foreach (InvalidValues invalidValueRule in invalidValuesRules)
            {
                if (invalidValueRule.optionValues != null)
                {
                    invalidValues = invalidValues != null ? invalidValues.Union(invalidValueRule.optionValues).ToList() : invalidValueRule.optionValues.ToList();
                }
            }

            return (validValues ?? new List<string>()).Except(invalidValues ?? new List<string>()).ToList();
        }

        /* <Summary>
         * Evaluates  the current state of Options based on current set
         * property values.
         * <Summary/>
         * */
        public void Evaluate()
        {
            OptionRuleNotification notification = null;
            List<OptionRuleNotification> notifications = new List<OptionRuleNotification>();

            // evaluate each Option rule
            foreach (OptionDefinition optionDefinition in _optionDefinitions)
            {
                // CHECK: if no property with this optionName...continue
                if (null == GetOptionProperty(optionDefinition.optionName))
                {
                    // Definitions naming a path that doesn't exist on the options type are skipped
                    // without error.
                    continue;
                }

                if (optionDefinition.Items == null)
                {
                    // Writes an empty array back onto the shared definition, so later loops over
                    // Items need no null check.
                    optionDefinition.Items = new OptionRule[] { };
                }
                foreach (OptionRule optionRule in optionDefinition.Items)
                {
                    // A rule with no Condition always applies; a conditional rule applies only
                    // while its Condition holds.
                    if (optionRule.Condition != null ? EvaluateCondition(optionRule.Condition) : true)
                    {
                        // Reset per rule so a notification from an earlier rule is not added a
                        // second time.
                        notification = null;
                        if (optionRule is Disable)
                        {
                            notification = new OptionRuleDisabledNotification(optionDefinition.optionName, optionRule);
                        }
                        else if (optionRule is ForceSet)
                        {
                            // The forced value stays a string;
                            // OptionRuleForceSetNotification.GetForceSetValue converts it when
                            // read.
                            notification = new OptionRuleForceSetNotification(optionDefinition.optionName,
                            (optionRule as ForceSet).optionValue, optionRule);
                        }
                        else if (optionRule is Range)
                        {
                            notification = EvaluateRangeRule(optionDefinition.optionName, optionRule as Range);
                        }
                        else if (optionRule is StringLength)
                        {
                            notification = EvaluateStringLengthRule(optionDefinition.optionName, optionRule as StringLength);
                        }
                        else if (optionRule is ValidValues)
                        {
                            notification = EvaluateValidValuesRule(optionDefinition.optionName, optionRule as ValidValues);
                        }
                        else if (optionRule is InvalidValues)
                        {
                            notification = EvaluateInvalidValuesRule(optionDefinition.optionName, optionRule as InvalidValues);
                        }
                        // Rule types other than the six handled above, such as RegularExpression,
                        // leave the notification null and add nothing.
                        if (notification != null)
                        {
                            notifications.Add(notification);
                        }
                    }
                }
            }

            // determine lists of possible values for each Option
            foreach (KeyValuePair<string, PropertyInfo> entry in _optionProperties)
            {
                // Covers every registered path, including those with no definition, so each call
                // refreshes the stored possible values of every path.
                OptionRuleNotification possibleValuesNotification = EvaluatePossibleValues(entry.Key);
                if (possibleValuesNotification != null)
                {
                    notifications.Add(possibleValuesNotification);
                }
            }
            // The list is replaced only here, so an exception earlier in the pass leaves the
            // previous notifications in place.
            _currentOptionRuleNotifications = notifications;
        }

        /// <summary>
        /// Counts only unconditional rules; may return null for a non-enum path that has no
        /// ValidValues rule.
        /// </summary>
        public List<string> GetAllPossibleValues(string optionName)
        {
            PropertyInfo property = GetOptionProperty(optionName);
            if (null == property)
            {
                throw new Exception("No Option property with name " + optionName);
            }
            return CalculatePossibleValues(optionName);
        }

        /// <summary>
        /// The requested type must equal the property type exactly, so asking for int on an int?
        /// property throws. Values that fail to convert are dropped, and null is returned when the
        /// path has no fixed set.
        /// </summary>
        public List<T> GetAllPossibleValues<T>(string optionName)
        {
            List<T> result = null;

            PropertyInfo property = GetOptionProperty(optionName);
            if (null == property)
            {
                throw new Exception("No Option property with name " + optionName);
            }
            if (property.PropertyType != typeof(T)) { 
                throw new Exception("Property " + optionName + " is not type " + typeof(T));
            }

            List<string> allStringValues = CalculatePossibleValues(optionName);
            if (allStringValues != null)
            {
                result = OptionProfileHelper<TOptions>.CastValues<T>(allStringValues.ToArray<string>());
            }
            return result;
        }

        /// <summary>
        /// Like the generic GetAllPossibleValues, but conditional rules count when their Condition
        /// currently holds.
        /// </summary>
        public List<T> GetCurrentPossibleValues<T>(string optionName)
        {
            List<T> result = null;

            PropertyInfo property = GetOptionProperty(optionName);
            if (null == property)
            {
                throw new Exception("No Option property with name " + optionName);
            }
            if (property.PropertyType != typeof(T))
            {
                throw new Exception("Property " + optionName + " is not type " + typeof(T));
            }

            List<string> possibleStringValues = CalculateCurrentPossibleValues(optionName);
            if (possibleStringValues != null)
            {
                result = OptionProfileHelper<TOptions>.CastValues<T>(possibleStringValues.ToArray<string>());
            }
            return result;
        }

        public List<string> GetCurrentPossibleValues(string optionName)
        {
            if (null == GetOptionProperty(optionName))
            {
                throw new Exception("No Option property with name " + optionName);
            }
            return CalculateCurrentPossibleValues(optionName);
        }
        
        /// <summary>
        /// Returns the first Range rule, in Items order, that has no Condition or whose Condition
        /// holds now. It returns null when no Range rule applies or no definition names the path.
        /// </summary>
        public Range GetCurrentRange(string optionName)
        {
            Range result = null;
            if (null == GetOptionProperty(optionName))
            {
                throw new Exception("No Option property with name " + optionName);
            }
            OptionDefinition optionDefinition = _optionDefinitions.FirstOrDefault(od => string.Equals(od.optionName, optionName));
            if (optionDefinition != null)
            {
                if (optionDefinition.Items == null)
                {
                    // Writes an empty array back onto the shared definition, as Evaluate does.
                    optionDefinition.Items = new OptionRule[] { };
                }
                foreach (OptionRule optionRule in optionDefinition.Items)
                {
                    if (optionRule is Range)
                    {
                        if (optionRule.Condition != null ? EvaluateCondition(optionRule.Condition) : true)
                        {
                            result = optionRule as Range;
                            break;
                        }
                    }
                }
            }
            return result;
        }
    }
}
