namespace Evritro.Net.Http {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Contains a URI template that can be resolved.
    /// http://tools.ietf.org/html/rfc6570 Level 3
    /// </summary>
    public class UriTemplate {
        /// <summary>
        /// Alternatives are tried in order, so doubled braces are taken as escapes before a brace
        /// pair is read as a varspec; a lone brace left over is reported as unbalanced.
        /// </summary>
        private const string TokenRule =
            @"(  (?<escape> (\{\{) | (\}\}) ) |  ( \{      (?<varspec> [^\{\}]*)  \} ) |  (?<literal> [^\{\}]+) |  (?<unbalanced> [\{\}]))";
        // ReSharper disable once InconsistentNaming
        private const string varname = @"[a-zA-Z0-9_.%]*";
        // ReSharper disable once InconsistentNaming
        private const string op = @"(?<op>[+#./;?&]?)";
        // ReSharper disable once InconsistentNaming
        private const string var =
            @"(?<var>(?:(?<lvar>[a-zA-Z0-9_.%]*)(?:[*]|:[0-9]+)?,?)*)";

        private static readonly ConcurrentDictionary<string, UriTemplate> UriTemplateCache = new ConcurrentDictionary<string, UriTemplate>();

        public string Template { get; private set; }
        internal UriTemplateVariable[] Variables { get; private set; }

        public UriTemplate(string template) {
            Template = template;
            Variables = GetTokens(Template).Select(token => {
                var varspec = token.TrimStart('{').TrimEnd('}');
                // The pattern is anchored at both ends, so any leftover character in the varspec
                // makes the whole match fail.
                var tokenRegex = new Regex($"^{op}{var}$");
                var tokenMatch = tokenRegex.Match(varspec);
                if (!tokenMatch.Success) {
                    throw new ArgumentException($"Malformed URI template: varspec value '{token}' is invalid.", nameof(template));
                }
                // The full token, braces included, is kept because Resolve replaces that exact
                // text in the template.
                return new UriTemplateVariable(token, tokenMatch.Groups["op"].Value, tokenMatch.Groups["var"].Value);
            }).ToArray();
        }

        private static IEnumerable<string> GetTokens(string template) {
            // ExplicitCapture keeps only named groups, so the group-name loop below sees only
            // escape, varspec, literal and unbalanced.
            var tokenizer = new Regex(TokenRule, RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace);
            // We need the names, but ignore 0 which is the whole match
            var groupNames = tokenizer.GetGroupNames().Where(groupName => groupName != "0").ToArray();
            // Literal and escape tokens fall through the switch and yield nothing, so Variables
            // holds only varspecs; escaped braces stay in Template unchanged.
            foreach (Match match in tokenizer.Matches(template)) foreach (var groupName in groupNames.Where(n => match.Groups[n].Success)) {
                var group = match.Groups[groupName];
                switch (groupName) {
                    case "varspec":
                        // Catches "{}" and whitespace-only varspecs before the stricter character
                        // check.
                        if (string.IsNullOrWhiteSpace(group.Value)) {
                            throw new ArgumentException($"Malformed URI template: varspec at position {match.Index + 1} is empty.", nameof(template));
                        }
                        if (!Regex.IsMatch(group.Value, @"^[a-zA-Z0-9_%+#.,/;?&:*]*$")) {
                            throw new ArgumentException($"Malformed URI template: varspec value '{{{group.Value}}}' is invalid.", nameof(template));
                        }
                        // A template that repeats the same varspec yields one entry per
                        // occurrence.
                        yield return "{" + group.Value + "}";
                        break;
                    case "unbalanced":
                        var error = group.Value[0] == '{' ? "closing" : "opening";
                        throw new ArgumentException($"Malformed URI template: Missing {error} bracket at position {match.Index + 1}.", nameof(template));
                }
            }
        }

        /// <summary>
        /// Uses a dictionary to resolve the URI template.
        /// </summary>
        public string Resolve(IDictionary<string, object> parameters) {
            // Each varspec text is swapped by plain string replacement, one after another, so a
            // resolved value that contains a later varspec's text is replaced as well; the order
            // of Variables therefore matters.
            return Variables.Aggregate(Template, (current, variable) => current.Replace(variable.VarSpec, variable.Resolve(parameters)));
        }

        /// <summary>
        /// Creates a dictionary to resolve the URI template from all accessible properties in the object.
        /// </summary>
        public string Resolve(object parameter) {
            if (parameter == null) throw new ArgumentNullException(nameof(parameter));
            var type = parameter.GetType();
            Dictionary<string, object> parameters =
                type.GetRuntimeProperties()
                    .OrderBy(p => p.DeclaringType == type ? 0 : 1) // Prioritize properties declared in type over those inherited from base classes.
                    .Where(property =>
                        // all properties including protected getters and indexers are excluded
                        property.GetMethod != null && property.GetMethod.IsPublic && !property.GetMethod.IsStatic
                        && property.GetIndexParameters().Length == 0)
                    .Select(property => new KeyValuePair<string, object>(property.Name, property.GetValue(parameter)))
                    .GroupBy(kvp => kvp.Key).Select(group => group.First())
                    .ToArray()
                    .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
            return Resolve(parameters);
        }

        /// <summary>
        /// The cache key is the raw template string; a template that throws while parsing is not
        /// added, so it is parsed and throws again on each call.
        /// </summary>
        private static UriTemplate GetUriTemplate(string template) => UriTemplateCache.GetOrAdd(template, key => new UriTemplate(key));

        /// <summary>
        /// Uses a dictionary to resolve the URI template.
        /// </summary>
        public static string Resolve(string template, IDictionary<string, object> parameters)
            => GetUriTemplate(template)?.Resolve(parameters);

        /// <summary>
        /// Creates a dictionary to resolve the URI template from all accessible properties in the object.
        /// </summary>
        public static string Resolve(string template, object parameter)
            => GetUriTemplate(template)?.Resolve(parameter);
    }
}
