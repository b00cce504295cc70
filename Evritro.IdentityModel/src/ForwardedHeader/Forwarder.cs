using System.Collections.Generic;
using System.Linq;

namespace Evritro.IdentityModel.ForwardedHeader
{
    /// <summary>
    /// One forwarded-element: for, host and proto pairs, plus an idp pair naming the kind of
    /// forwarder (for example "mfp"). Empty values are left out.
    /// </summary>
    public class Forwarder
    {
        private const string TokenSymbols = "!#$%&'*+-.^_`|~";

        private string _forwarderType;

        public string For { get; set; }

        public string Host { get; set; }

        public string Proto { get; set; }

        public Forwarder SetForwarderType(string forwarderType)
        {
            _forwarderType = forwarderType;
            return this;
        }

        public override string ToString()
        {
            var pairs = new[]
            {
                new KeyValuePair<string, string>("for", For),
                new KeyValuePair<string, string>("host", Host),
                new KeyValuePair<string, string>("proto", Proto),
                new KeyValuePair<string, string>("idp", _forwarderType)
            };
            return string.Join(";", pairs.Where(pair => !string.IsNullOrEmpty(pair.Value)).Select(pair => $"{pair.Key}={Quote(pair.Value)}"));
        }

        /// <summary>
        /// Values other than a plain token, such as "host:port", go out as a quoted string.
        /// </summary>
        private static string Quote(string value)
        {
            if (value.All(c => c < 128 && char.IsLetterOrDigit(c) || TokenSymbols.IndexOf(c) >= 0))
            {
                return value;
            }

            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
