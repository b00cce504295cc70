/*
 * Converts values, evaluation contexts and error types between OpenFeature's model and the
 * service's wire models, in both directions. Outgoing, FromValue, FromStructure and ToContext turn
 * OpenFeature values and contexts into Models.Value trees and key-value pair lists for request
 * bodies. Incoming, each ToResolutionDetails overload waits on a pending response task and
 * rebuilds OpenFeature resolution details, using the reverse FromValue and FromErrorType. List and
 * structure conversions recurse through FromValue, so nested values of any depth are converted
 * element by element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Evritro.FeatureFlags;

public static class FeatureFlagsServiceClientExtensions
{
    /// <summary>
    /// Arms are tried top to bottom and the first match wins. Because no arm produces the Integer
    /// kind, every number is sent as Double, and a value matching no arm becomes None. Example: a
    /// list holding true and "x" becomes a List model with a Boolean element followed by a String
    /// element.
    /// </summary>
    public static Models.Value FromValue(this OpenFeature.Model.Value value)
    {
        Models.Value result = value switch
        {
            { IsBoolean: true, AsBoolean: { } b } => new()
            {
                ValueType = Models.ValueTypeObject.Boolean,
                Boolean = value.AsBoolean
            },
            { IsString: true } => new()
            {
                ValueType = Models.ValueTypeObject.String,
                String = value.AsString
            },
            { IsNumber: true, AsDouble: { } d } => new()
            {
                ValueType = Models.ValueTypeObject.Double,
                Double = value.AsDouble
            },
            { IsDateTime: true, AsDateTime: { } d } => new()
            {
                ValueType = Models.ValueTypeObject.DateTime,
                DateTime = value.AsDateTime
            },
            { IsList: true } => new()
            {
                ValueType = Models.ValueTypeObject.List,
                List = value.AsList.Select(FromValue).ToList(),
            },
            { IsStructure: true } => new()
            {
                ValueType = Models.ValueTypeObject.Structure,
                Structure = value.AsStructure.FromStructure(),
            },
            _ => new() { ValueType = Models.ValueTypeObject.None }
        };

        return result;
    }

    /// <summary>
    /// Reverses the mapping by the model's ValueType. A null model returns null, a missing
    /// ValueType yields an empty OpenFeature value, and a kind outside the listed ones throws
    /// ArgumentOutOfRangeException. Integer models are accepted here even though the outgoing
    /// direction never creates them. Structure pairs go through ToDictionary, so a duplicate key in
    /// a response throws ArgumentException.
    /// </summary>
    public static OpenFeature.Model.Value? FromValue(this Models.Value? value)
    {
        if (value is null) return null;

        OpenFeature.Model.Value result = value.ValueType switch
        {
            Models.ValueTypeObject.None => new(),
            Models.ValueTypeObject.Boolean => new(value.Boolean),
            Models.ValueTypeObject.Integer => new(value.Integer),
            Models.ValueTypeObject.Double => new(value.Double),
            Models.ValueTypeObject.String => new(value.String!),
            Models.ValueTypeObject.DateTime => new(value.DateTime),
            Models.ValueTypeObject.List => new(value.List!.Select(FromValue).ToList()),
            Models.ValueTypeObject.Structure => new(
                new OpenFeature.Model.Structure(value.Structure!.ToDictionary(kvp => kvp.Key, kvp => kvp.Value.FromValue()))),
            null => new(),
            _ => throw new ArgumentOutOfRangeException()
        };

        return result;
    }

    /// <summary>
    /// A null structure yields null rather than an empty list. Otherwise each entry becomes one
    /// pair, in enumeration order, with its value converted recursively.
    /// </summary>
    public static List<Models.StringValueKeyValuePair>? FromStructure(this OpenFeature.Model.Structure? structure)
    {
        return structure?.Select(s => new Models.StringValueKeyValuePair { Key = s.Key, Value = s.Value.FromValue() })
            .ToList();
    }

    /// <summary>
    /// Unlike FromStructure, this always returns a list, which is empty when the context has no
    /// entries. Callers pass null themselves when there is no context.
    /// </summary>
    internal static List<Models.StringValueKeyValuePair> ToContext(this OpenFeature.Model.EvaluationContext context)
    {
        var result = new List<Models.StringValueKeyValuePair>();
        foreach (var keyValuePair in context)
        {
            result.Add(new() { Key = keyValuePair.Key, Value = keyValuePair.Value.FromValue() });
        }

        return result;
    }

    /// <summary>
    /// The continuation runs whatever state the request task ends in. If the request failed or was
    /// cancelled, reading Result rethrows that error wrapped in AggregateException, and the
    /// returned task faults with it. The string, integer, double and structure overloads below
    /// follow the same pattern.
    /// </summary>
    internal static Task<OpenFeature.Model.ResolutionDetails<bool>> ToResolutionDetails(this Task<Models.BooleanResolutionDetails?> response)
    {
        return response.ContinueWith(antecedent =>
        {
            var result = antecedent.Result!;
            return new OpenFeature.Model.ResolutionDetails<bool>(
                result.FlagKey!,
                result.Value!.Value,
                result.ErrorType.FromErrorType(),
                result.Reason,
                result.Variant,
                result.ErrorMessage);
        });
    }

    internal static Task<OpenFeature.Model.ResolutionDetails<string>> ToResolutionDetails(this Task<Models.StringResolutionDetails?> response)
    {
        return response.ContinueWith(antecedent =>
        {
            var result = antecedent.Result!;
            return new OpenFeature.Model.ResolutionDetails<string>(
                result.FlagKey!,
                result.Value!,
                result.ErrorType.FromErrorType(),
                result.Reason,
                result.Variant,
                result.ErrorMessage);
        });
    }

    internal static Task<OpenFeature.Model.ResolutionDetails<int>> ToResolutionDetails(this Task<Models.Int32ResolutionDetails?> response)
    {
        return response.ContinueWith(antecedent =>
        {
            var result = antecedent.Result!;
            return new OpenFeature.Model.ResolutionDetails<int>(
                result.FlagKey!,
                result.Value!.Value,
                result.ErrorType.FromErrorType(),
                result.Reason,
                result.Variant,
                result.ErrorMessage);
        });
    }

    internal static Task<OpenFeature.Model.ResolutionDetails<double>> ToResolutionDetails(this Task<Models.DoubleResolutionDetails?> response)
    {
        return response.ContinueWith(antecedent =>
        {
            var result = antecedent.Result!;
            return new OpenFeature.Model.ResolutionDetails<double>(
                result.FlagKey!,
                result.Value!.Value,
                result.ErrorType.FromErrorType(),
                result.Reason,
                result.Variant,
                result.ErrorMessage);
        });
    }

    /// <summary>
    /// A missing Value in the response converts to null and is replaced by an empty OpenFeature
    /// value, so the details always carry a value object.
    /// </summary>
    internal static Task<OpenFeature.Model.ResolutionDetails<OpenFeature.Model.Value>> ToResolutionDetails(this Task<Models.ValueResolutionDetails?> response)
    {
        return response.ContinueWith(antecedent =>
        {
            var result = antecedent.Result!;
            return new OpenFeature.Model.ResolutionDetails<OpenFeature.Model.Value>(
                result.FlagKey!,
                result.Value.FromValue() ?? new(),
                result.ErrorType.FromErrorType(),
                result.Reason,
                result.Variant,
                result.ErrorMessage);
        });
    }

    /// <summary>
    /// Maps each service error kind to the OpenFeature kind of the same name. A missing error type
    /// counts as None, and an unknown one throws ArgumentOutOfRangeException carrying the offending
    /// value.
    /// </summary>
    internal static OpenFeature.Constant.ErrorType FromErrorType(this Models.ErrorType? errorType) => errorType switch
    {
        Models.ErrorType.None => OpenFeature.Constant.ErrorType.None,
        Models.ErrorType.ProviderNotReady => OpenFeature.Constant.ErrorType.ProviderNotReady,
        Models.ErrorType.FlagNotFound => OpenFeature.Constant.ErrorType.FlagNotFound,
        Models.ErrorType.ParseError => OpenFeature.Constant.ErrorType.ParseError,
        Models.ErrorType.TypeMismatch => OpenFeature.Constant.ErrorType.TypeMismatch,
        Models.ErrorType.General => OpenFeature.Constant.ErrorType.General,
        Models.ErrorType.InvalidContext => OpenFeature.Constant.ErrorType.InvalidContext,
        Models.ErrorType.TargetingKeyMissing => OpenFeature.Constant.ErrorType.TargetingKeyMissing,
        null => OpenFeature.Constant.ErrorType.None,
        _ => throw new ArgumentOutOfRangeException(nameof(errorType), errorType, null)
    };
}
