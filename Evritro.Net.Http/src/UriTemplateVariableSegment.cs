/*
 * Parses one comma-separated piece of a varspec, a variable name with an optional explode star or
 * a ":n" prefix length, and expands it against a parameter dictionary using an operator's
 * settings. Resolve picks a path by the runtime type of the value: lists and dictionaries are
 * joined item by item, and anything else goes through ToString. Every emitted key and value passes
 * through Encode. A null result tells the calling variable to skip this segment and its separator.
 */
namespace Evritro.Net.Http {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Represents a value within a variable.
    /// </summary>
    internal class UriTemplateVariableSegment {
        /// <summary>
        /// These characters are copied through unencoded only when the operator has AllowReserved
        /// set; otherwise they are percent-encoded.
        /// </summary>
        private const string UriReservedSymbols   = ":/?#[]@!$&'()*+,;=";
        private const string UriUnreservedSymbols = @"-._~";

        public UriTemplateVariableSegment(string varSpec) {
            if (string.IsNullOrWhiteSpace(varSpec)) throw new ArgumentException("Malformed URI template variable: empty", nameof(varSpec));
            // The alternation lets a segment have an explode star or a prefix, but not both.
            Regex regex      = new Regex(@"^(?<varname>[a-zA-Z0-9_%.]*)((?<explode>[*])|:(?<prefix>[0-9]*))?$");
            Match match      = regex.Match(varSpec);
            if (!match.Success) throw new ArgumentException(@"Malformed URI template variable: " + varSpec, nameof(varSpec));
            Variable = match.Groups["varname"].Value;
            Explode = match.Groups["explode"].Success;
            // A value of 0 means no truncation; for example "name:3" gives 3 and "name" gives 0.
            MaxLength  = match.Groups["prefix"].Success ? Convert.ToInt32(match.Groups["prefix"].Value) : 0;
            }

        /// <summary>
        /// Gets or sets the name of the variable
        /// </summary>
        public string Variable { get; set; }

        /// <summary>
        /// Gets or sets whether this is supposed to explode
        /// </summary>
        public bool Explode { get; set; }

        /// <summary>
        /// Gets or sets the maximum length of the string to display
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// Resolves the variable using the operator and the passed in parameters
        /// </summary>
        public string Resolve(OperatorConfiguration operatorConfiguration, IDictionary<string, object> parameters) {
            // A missing key returns null, exactly like a null value, so the variable is omitted
            // rather than rendered empty.
            if (!parameters.TryGetValue(Variable, out var param)) return null;
            string result;
            switch (param) {
                case null:
                    result = null;
                    break;
                // Strings are IEnumerable<char> and do not match here, so they fall through to the
                // default case. Dictionaries of string to object enumerate KeyValuePair structs,
                // which are not IEnumerable<object>, so they reach the dictionary case.
                case IEnumerable<object> list:
                    result = ResolveList(operatorConfiguration, list);
                    break;
                case IDictionary<string, object> dictionary:
                    result = ResolveDictionary(operatorConfiguration, dictionary);
                    break;
                default:
                    result = ResolveValue(operatorConfiguration, param);
                    break;
            }
            return result;
        }

        private string ResolveValue(OperatorConfiguration operatorConfiguration, object value) {
            // For named operators the name comes first, and WhenEmpty replaces "=" for blank
            // values. For example, x="" gives "x=" under "?" but just "x" under ";".
            var result = value.ToString();
            return operatorConfiguration.Named
                ? AppendName(operatorConfiguration, string.IsNullOrWhiteSpace(result)) + AppendValue(result, MaxLength, operatorConfiguration.AllowReserved)
                : AppendValue(result, MaxLength, operatorConfiguration.AllowReserved);
        }

        private string ResolveList(OperatorConfiguration operatorConfiguration, IEnumerable<object> values) {
            var array = values as object[] ?? values.ToArray();
            // An empty collection yields null, so the whole segment disappears.
            if (!array.Any()) return null;
            if (MaxLength > 0) {
                throw new ArgumentException("Malformed URI template variable: max-length can't be applied to list");
            }
            if(operatorConfiguration.Named && !Explode) {
                // The array is known to be non-empty here, so the name is always followed by "=",
                // e.g. "list=a,b".
                return AppendName(operatorConfiguration, !array.Any()) + AppendList(operatorConfiguration, array);
            }
            return AppendList(operatorConfiguration, array);
        }

        private string ResolveDictionary(OperatorConfiguration operatorConfiguration, IDictionary<string, object> values) {
            if (!values.Any()) return null;
            if (MaxLength > 0) {
                throw new ArgumentException("Malformed URI template variable: max-length can't be applied to dictionary");
            }
            if (operatorConfiguration.Named && !Explode) {
                return AppendName(operatorConfiguration, !values.Any()) + AppendDictionary(operatorConfiguration, values);
            }
            return AppendDictionary(operatorConfiguration, values);
        }

        private string AppendName(OperatorConfiguration operatorConfiguration, bool isEmpty) {
            string suffix = isEmpty ? operatorConfiguration.WhenEmpty : "=";
            return $"{Variable}{suffix}";
        }

        private string AppendList(OperatorConfiguration operatorConfiguration, IEnumerable<object> values) {
            var list = values.Select(o => {
                string value = AppendValue(o, MaxLength, operatorConfiguration.AllowReserved);
                return operatorConfiguration.Named && Explode ? $"{Variable}={value}" : value;
            }).ToArray();
            // With explode and a named operator each item carries its own name. For example
            // {?list*} with [a,b] gives "list=a&list=b", while {?list} gives "list=a,b".
            return string.Join(Explode ? operatorConfiguration.Separator : ",", list);
        }

        private string AppendDictionary(OperatorConfiguration operatorConfiguration, IDictionary<string, object> values) {
            // Keys and values are both encoded, and values are never truncated. For example, with
            // {a:1,b:2}, {keys} gives "a,1,b,2" and {keys*} gives "a=1,b=2".
            var dict = values.Select(kvp => $"{Encode(kvp.Key, operatorConfiguration.AllowReserved)}{(Explode ? "=" : ",")}{AppendValue(kvp.Value, 0, operatorConfiguration.AllowReserved)}").ToArray();
            return string.Join(Explode ? operatorConfiguration.Separator : ",", dict);
        }

        private static string AppendValue(object value, int maxLength, bool allowReserved) => AppendValue(value?.ToString() ?? string.Empty, maxLength, allowReserved);

        private static string AppendValue(string value, int maxLength, bool allowReserved) {
            // Truncation counts UTF-16 chars before encoding. For example, "hello" with :3 becomes
            // "hel".
            if (maxLength > 0 && maxLength < value.Length) value = value.Substring(0, maxLength);
            return Encode(value, allowReserved);
        }

        private static string Encode(string value, bool allowReserved) {
            var result = new StringBuilder();
            for (int i = 0; i < value.Length; i++) {
                char c = value[i];
                if (c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z' || char.IsDigit(c) || UriUnreservedSymbols.IndexOf(c) != -1 || allowReserved && UriReservedSymbols.IndexOf(c) != -1) {
                    result.Append(c);
                }
                else {
                    // A surrogate pair is taken as one character so that its four UTF-8 bytes are
                    // encoded together. Each byte becomes "%XX"; for example, "é" gives "%C3%A9"
                    // and a space gives "%20".
                    var chars = char.IsHighSurrogate(c) && i + 1 < value.Length && char.IsLowSurrogate(value[i + 1]) ? new[] { c, value[++i] } : new[] { c };
                    result.Append(Encoding.UTF8.GetBytes(chars).Aggregate("", (agg, val) => agg + '%' + val.ToString("X2")));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Rebuilds the segment's template text, for example "list*" or "name:3".
        /// </summary>
        public override string ToString() => (Explode ? $"{Variable}*" : MaxLength > 0 ? $"{Variable}:{MaxLength}" : $"{Variable}");
    }
}
