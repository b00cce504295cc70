using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Builds the extra form parameters of token requests.
    /// </summary>
    internal static class Helpers
    {
        /// <summary>
        /// Null when both are null; on a shared key the second dictionary's value wins.
        /// </summary>
        public static Dictionary<string, string> Merge(Dictionary<string, string> first, Dictionary<string, string> second)
        {
            if (first == null || second == null)
            {
                return first ?? second;
            }

            var merged = new Dictionary<string, string>(first);
            foreach (var pair in second)
            {
                merged[pair.Key] = pair.Value;
            }

            return merged;
        }

        /// <summary>
        /// Public properties by name with their values as text; null values are left out.
        /// </summary>
        public static Dictionary<string, string> ObjectToDictionary(object values)
        {
            if (values == null)
            {
                return null;
            }

            if (values is IEnumerable<KeyValuePair<string, string>> pairs)
            {
                return pairs.ToDictionary(pair => pair.Key, pair => pair.Value);
            }

            return values.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property => property.GetIndexParameters().Length == 0)
                .Select(property => new KeyValuePair<string, string>(property.Name, property.GetValue(values)?.ToString()))
                .Where(pair => pair.Value != null)
                .ToDictionary(pair => pair.Key, pair => pair.Value);
        }
    }
}
