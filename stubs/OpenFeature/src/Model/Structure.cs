// Stand-in for the OpenFeature package: an immutable map of string keys to values.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace OpenFeature.Model
{
    public sealed class Structure : IEnumerable<KeyValuePair<string, Value>>
    {
        private readonly ImmutableDictionary<string, Value> _attributes;

        public Structure(IDictionary<string, Value> attributes)
        {
            _attributes = ImmutableDictionary.CreateRange(attributes);
        }

        public int Count => _attributes.Count;

        public bool TryGetValue(string key, out Value value) => _attributes.TryGetValue(key, out value);

        public IEnumerator<KeyValuePair<string, Value>> GetEnumerator() => _attributes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
