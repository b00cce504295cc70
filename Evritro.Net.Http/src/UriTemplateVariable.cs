namespace Evritro.Net.Http {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// The variable for a UriTemplate.
    /// </summary>
    internal class UriTemplateVariable {
        public UriTemplateVariable(string varSpec, string op, string variable) {
            // The varspec passed here still has its braces, so "{}" is the empty case.
            if (string.IsNullOrWhiteSpace(varSpec) || varSpec == "{}") {
                throw new ArgumentException("Malformed URI template varSpec: empty", nameof(varSpec));
            }
            this.VarSpec   = varSpec;
            this.Operator  = op;
            // An empty name list, or a trailing comma such as "a,", gives an empty segment, and
            // the segment constructor throws on that.
            this.Segments = variable.Split(',').Select(v => new UriTemplateVariableSegment(v)).ToArray();
        }

        /// <summary>
        /// Gets or sets the whole varSpec from the template
        /// </summary>
        public string VarSpec { get; set; }

        /// <summary>
        /// Gets or sets the operator
        /// </summary>
        public string Operator { get; set; }

        /// <summary>
        /// Gets or sets the named variables
        /// </summary>
        internal UriTemplateVariableSegment[] Segments { get; set; }

        /// <summary>
        /// Resolves the variable by replacing with the passed parameters
        /// </summary>
        public string Resolve(IDictionary<string, object> parameters) {
            OperatorConfiguration op = OperatorConfiguration.GetOperatorConfiguration(Operator);
            StringBuilder results = new StringBuilder();
            bool any = false;
            foreach (var spec in Segments) {
                var result = spec.Resolve(op, parameters);
                // A missing or null value, or an empty list or dictionary, is skipped entirely,
                // adding neither a leader nor a separator.
                if (result == null) continue;
                // We have a result, append the separator (if appropriate)
                results.Append(any ? op.Separator : op.Leader);
                any = true;
                results.Append(result);
            }
            return results.ToString();
        }

        public override string ToString() => $"{{{Operator}{string.Join(",", Segments.Select(v => v.ToString()).ToArray())}}}";
    }
}
