namespace Evritro.Net.Http {
    using System.Collections.Generic;

    /// <summary>
    /// The configuration for an operator.
    /// </summary>
    internal class OperatorConfiguration {
        /// <summary>
        /// Keys are the operator characters the template grammar accepts; "+" and "#" leave
        /// reserved characters unencoded, and ";", "?" and "&amp;" emit name=value pairs.
        /// </summary>
        private static readonly Dictionary<string, OperatorConfiguration> Operators = new Dictionary<string, OperatorConfiguration> {
            { "+", new OperatorConfiguration("", ",") { AllowReserved = true } },
            { ".", new OperatorConfiguration(".") },
            { "/", new OperatorConfiguration("/") },
            { ";", new OperatorConfiguration(";") { Named = true } },
            { "?", new OperatorConfiguration("?", "&") { Named = true, WhenEmpty = "=" } },
            { "&", new OperatorConfiguration("&") { Named = true, WhenEmpty = "=" } },
            { "#", new OperatorConfiguration("#", ",") { AllowReserved = true } },
        };

        /// <summary>
        /// Used for a varspec with no operator: no leader and comma-separated values, the same as
        /// "+" but with reserved characters encoded.
        /// </summary>
        private static readonly OperatorConfiguration DefaultOperator = new OperatorConfiguration("", ",");

        /// <summary>
        /// Creates a basic operator without a leader.
        /// </summary>
        public OperatorConfiguration(string leader, string separator) {
            this.Leader = leader;
            this.Separator = separator;
            // Empty by default, so a named operator without an override writes a bare name for an
            // empty value, e.g. ";x" rather than ";x=".
            this.WhenEmpty = "";
        }

        /// <summary>
        /// Creates a basic operator with the separator as leader.
        /// </summary>
        public OperatorConfiguration(string separator) : this(separator, separator) {}

        /// <summary>
        /// Gets the string that starts a generated output
        /// </summary>
        public string Leader { get; private set; }

        /// <summary>
        /// Gets the separator between values
        /// </summary>
        public string Separator { get; private set; }

        /// <summary>
        /// Gets defines whether this operator is named
        /// </summary>
        public bool Named { get; private set; }

        /// <summary>
        /// Gets the string to use if the value is null
        /// </summary>
        public string WhenEmpty { get; private set; }

        /// <summary>
        /// Gets whether or not reserved characters in the value should be encoded
        /// </summary>
        public bool AllowReserved { get; private set; }

        /// <summary>
        /// Any key not in the table, including the empty string, falls back to the default operator
        /// rather than failing.
        /// </summary>
        public static OperatorConfiguration GetOperatorConfiguration(string op) {
            OperatorConfiguration operatorConfig;
            if (!Operators.TryGetValue(op, out operatorConfig)) return DefaultOperator;
            return operatorConfig;
        }
    }
}
