/*
 * Defines structural equality and matching hash codes for OpenFeature values. Equals and
 * GetHashCode both branch on list, structure or scalar, and they recurse into nested values
 * through this same comparer. The private Combine helpers fold each child hash into a running
 * hash.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using OpenFeature.Model;

namespace Evritro.FeatureFlags;

/// <summary>
/// Compares OpenFeature values structurally. Lists and structures are compared element by element.
/// </summary>
public class ValueEqualityComparer : EqualityComparer<Value>
{
    public override bool Equals(Value? x, Value? y)
    {
        // The same reference, including both null, is equal; exactly one null is not.
        if (ReferenceEquals(x, y)) return true;
        if (x is null) return false;
        if (y is null) return false;
        // Lists are compared in order, structures key by key and scalars through AsObject.
        if (x.IsList || y.IsList)
        {
            // A list never equals a non-list. Order matters, so lists holding 1, 2 and 2, 1
            // differ.
            if (!x.IsList || !y.IsList) return false;
            var xs = x.AsList!;
            var ys = y.AsList!;
            if (xs.Count != ys.Count) return false;
            for (var i = 0; i < xs.Count; i++)
            {
                if (!Equals(xs[i], ys[i])) return false;
            }
            return true;
        }
        if (x.IsStructure || y.IsStructure)
        {
            if (!x.IsStructure || !y.IsStructure) return false;
            var xStruct = x.AsStructure!;
            var yStruct = y.AsStructure!;
            // Equal counts plus every key of x being found in y with an equal value means the key
            // sets match, so key order does not affect equality.
            if (xStruct.Count != yStruct.Count) return false;
            foreach (var pair in xStruct)
            {
                if (!yStruct.TryGetValue(pair.Key, out var other)) return false;
                if (!Equals(pair.Value, other)) return false;
            }
            return true;
        }
        // object.Equals tolerates null on either side, so values without an underlying object
        // compare equal only to each other.
        return object.Equals(x.AsObject, y.AsObject);
    }

    public override int GetHashCode(Value? value)
    {
        // Null hashes to 0. Otherwise the seed is the hash of a type object, so lists, structures
        // and scalars start from different seeds.
        if (value is null) return 0;
        if (value.IsList)
        {
            // Element hashes are folded in list order, matching Equals, where order matters.
            return value.AsList!.Aggregate(typeof(IImmutableList<Value>).GetHashCode(), (current, v) => Combine(current, this.GetHashCode(v!)));
        }
        else if (value.IsStructure)
        {
            return value.AsStructure!.Aggregate(typeof(Structure).GetHashCode(),
                (current, pair) => Combine(current, pair.Key, this.GetHashCode(pair.Value)));
        }
        else
        {
            return Combine(typeof(Value).GetHashCode(), value.AsObject);
        }
    }

    /// <summary>
    /// Multiplies the first hash by 397 and XORs in the second; overflow wraps in the default
    /// unchecked context. Example: a running hash of 1 and an element hash of 2 give 397 ^ 2 = 399.
    /// </summary>
    private static int Combine<T1, T2>(T1 value1, T2 value2) => (EqualityComparer<T1>.Default.GetHashCode(value1) * 397) ^ EqualityComparer<T2>.Default.GetHashCode(value2);

    /// <summary>
    /// Follows the same pattern over three values. Because multiplication binds tighter than XOR,
    /// it computes (h1*397) ^ (h2*397) ^ h3.
    /// </summary>
    private static int Combine<T1, T2, T3>(T1 value1, T2 value2, T3 value3) => ((EqualityComparer<T1>.Default.GetHashCode(value1) * 397) ^ EqualityComparer<T2>.Default.GetHashCode(value2) * 397) ^ EqualityComparer<T3>.Default.GetHashCode(value3);
}
