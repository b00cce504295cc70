// Stand-in for the OpenFeature package: the attributes a flag is evaluated against.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace OpenFeature.Model
{
    /// <summary>
    /// Only enumeration is exposed, while the real class also reads attributes by key (GetValue,
    /// ContainsKey) and has Count.
    /// </summary>
    public sealed class EvaluationContext : IEnumerable<KeyValuePair<string, Value>>
    {
        private readonly ImmutableDictionary<string, Value> _attributes;

        internal EvaluationContext(ImmutableDictionary<string, Value> attributes)
        {
            _attributes = attributes;
        }

        public static EvaluationContextBuilder Builder() => new EvaluationContextBuilder();

        public IEnumerator<KeyValuePair<string, Value>> GetEnumerator() => _attributes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public sealed class EvaluationContextBuilder
    {
        private readonly ImmutableDictionary<string, Value>.Builder _attributes = ImmutableDictionary.CreateBuilder<string, Value>();

        internal EvaluationContextBuilder()
        {
        }

        public EvaluationContextBuilder Set(string key, string value) => Set(key, new Value(value));

        public EvaluationContextBuilder Set(string key, bool value) => Set(key, new Value(value));

        public EvaluationContextBuilder Set(string key, Value value)
        {
            _attributes[key] = value;
            return this;
        }

        public EvaluationContext Build() => new EvaluationContext(_attributes.ToImmutable());
    }
}
