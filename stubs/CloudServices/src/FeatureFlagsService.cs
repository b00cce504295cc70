// Stand-in for the feature-flags service: keeps flags (PUT /feature-flags/flags/{key}) with a value for everyone
// and values for single targeting keys, and resolves them (POST /feature-flags/resolve/{type}) as the client sends
// them. A flag it does not hold, or holds with another type, is answered with 400 and the error in the details.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace CloudServices
{
    public sealed class FeatureFlagsService
    {
        private readonly Dictionary<string, Flag> _flags = new Dictionary<string, Flag>();

        /// <summary>
        /// Keeps a flag value of a type (boolean, string, integer, double or structure, the last as the client's
        /// value model), for one targeting key or, without one, for everyone.
        /// </summary>
        public void Set(string flagKey, string type, JToken value, string targetingKey = null)
        {
            lock (_flags)
            {
                if (!_flags.TryGetValue(flagKey, out var flag) || flag.Type != type)
                    _flags[flagKey] = flag = new Flag { Type = type };
                if (targetingKey == null)
                    flag.Value = value;
                else
                    flag.Targets[targetingKey] = value;
            }
        }

        internal CloudResponse Handle(CloudRequest request)
        {
            if (request.Is("PUT", "flags", "*"))
            {
                var body = (JObject)request.Json;
                Set(request.Segments[1], body.Value<string>("Type"), body["Value"], body.Value<string>("TargetingKey"));
                return CloudResponse.Empty(HttpStatusCode.NoContent);
            }

            if (!request.Is("POST", "resolve", "*"))
                return null;

            var evaluation = (JObject)request.Json;
            var flagKey = evaluation.Value<string>("FlagKey");
            var type = request.Segments[1];
            var targetingKey = (evaluation["Context"] as JArray)?.FirstOrDefault(entry => entry.Value<string>("Key") == "targetingKey")?["Value"]?.Value<string>("String");

            lock (_flags)
            {
                if (!_flags.TryGetValue(flagKey ?? string.Empty, out var flag))
                    return Details(flagKey, evaluation["DefaultValue"], "ERROR", null, "FlagNotFound", $"The flag '{flagKey}' does not exist.");
                if (!string.Equals(flag.Type, type, StringComparison.OrdinalIgnoreCase))
                    return Details(flagKey, evaluation["DefaultValue"], "ERROR", null, "TypeMismatch", $"The flag '{flagKey}' is a {flag.Type} flag, not a {type} flag.");
                if (targetingKey != null && flag.Targets.TryGetValue(targetingKey, out var targeted))
                    return Details(flagKey, targeted, "TARGETING_MATCH", targetingKey);
                return flag.Value != null
                    ? Details(flagKey, flag.Value, "STATIC", "default")
                    : Details(flagKey, evaluation["DefaultValue"], "DEFAULT", null);
            }
        }

        private static CloudResponse Details(string flagKey, JToken value, string reason, string variant, string errorType = "None", string errorMessage = null)
        {
            return CloudResponse.Json(new
            {
                FlagKey = flagKey, Value = value, Reason = reason, Variant = variant, ErrorType = errorType, ErrorMessage = errorMessage
            }, errorMessage == null ? HttpStatusCode.OK : HttpStatusCode.BadRequest);
        }

        private sealed class Flag
        {
            public string Type { get; set; }

            public JToken Value { get; set; }

            public Dictionary<string, JToken> Targets { get; } = new Dictionary<string, JToken>();
        }
    }
}
