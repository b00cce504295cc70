// Stand-in for the OpenFeature package: a flag or context value (null, bool, number, string,
// date-time, list or structure). Integers are kept as doubles.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace OpenFeature.Model
{
    public sealed class Value
    {
        private readonly object _innerValue;

        public Value()
        {
        }

        public Value(object value)
        {
            // An IList<Value> passed through this object constructor is not converted to an
            // immutable list here, so it fails the type check and throws; OpenFeature's Value
            // converts such a list first.
            _innerValue = value is int ? Convert.ToDouble(value) : value;
            if (!(IsNull || IsBoolean || IsString || IsNumber || IsStructure || IsList || IsDateTime))
            {
                throw new ArgumentException("Invalid value type: " + value.GetType());
            }
        }

        public Value(bool value) => _innerValue = value;

        public Value(string value) => _innerValue = value;

        public Value(Structure value) => _innerValue = value;

        public Value(IList<Value> value) => _innerValue = ImmutableList.CreateRange(value);

        public bool IsNull => _innerValue is null;

        public bool IsBoolean => _innerValue is bool;

        public bool IsNumber => _innerValue is double;

        public bool IsString => _innerValue is string;

        public bool IsStructure => _innerValue is Structure;

        public bool IsList => _innerValue is IImmutableList<Value>;

        public bool IsDateTime => _innerValue is DateTime;

        public object AsObject => _innerValue;

        public bool? AsBoolean => IsBoolean ? (bool?)_innerValue : null;

        public double? AsDouble => IsNumber ? (double?)_innerValue : null;

        public string AsString => _innerValue as string;

        public Structure AsStructure => _innerValue as Structure;

        public IImmutableList<Value> AsList => _innerValue as IImmutableList<Value>;

        public DateTime? AsDateTime => IsDateTime ? (DateTime?)_innerValue : null;
    }
}
