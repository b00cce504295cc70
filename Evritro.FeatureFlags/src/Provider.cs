/*
 * Implements an OpenFeature provider that resolves every flag by calling the feature-flags
 * service. Each Resolve method builds a request body from the flag key, the caller's default and
 * the converted evaluation context. It posts that body to the endpoint for its value type and
 * turns the pending response into OpenFeature resolution details through the extension methods.
 * The provider keeps no state beyond the client and a fixed metadata name.
 */
using System;
using OpenFeature;
using OpenFeature.Model;
using System.Threading.Tasks;

namespace Evritro.FeatureFlags;

public class Provider : FeatureProvider
{
    /// <summary>
    /// Shared by all resolutions. The constructor rejects null, so the Resolve methods use it
    /// without further checks.
    /// </summary>
    private readonly FeatureFlagsServiceClient _client;
    private readonly Metadata _metadata = new Metadata("Evritro.FeatureFlags.Provider");

    public Provider(FeatureFlagsServiceClient client)
    {
        _client = client ?? throw new ArgumentNullException(nameof(client));
    }

    public override Metadata GetMetadata()
    {
        return _metadata;
    }

    public override Task<ResolutionDetails<bool>> ResolveBooleanValue(string flagKey, bool defaultValue, EvaluationContext? context = null)
    {
        // A null context is sent as a null Context rather than an empty list. No cancellation
        // token is passed, so the request cannot be cancelled from here; the other Resolve methods
        // work the same way.
        return _client.Resolve.Boolean.PostAsync(new()
        {
            FlagKey = flagKey, DefaultValue = defaultValue, Context = context is not null ? context.ToContext() : null
        }).ToResolutionDetails();
    }

    public override Task<ResolutionDetails<string>> ResolveStringValue(string flagKey, string defaultValue, EvaluationContext? context = null)
    {
        return _client.Resolve.String.PostAsync(new()
        {
            FlagKey = flagKey, DefaultValue = defaultValue, Context = context is not null ? context.ToContext() : null
        }).ToResolutionDetails();
    }

    public override Task<ResolutionDetails<int>> ResolveIntegerValue(string flagKey, int defaultValue, EvaluationContext? context = null)
    {
        return _client.Resolve.Integer.PostAsync(new()
        {
            FlagKey = flagKey, DefaultValue = defaultValue, Context = context is not null ? context.ToContext() : null
        }).ToResolutionDetails();
    }

    public override Task<ResolutionDetails<double>> ResolveDoubleValue(string flagKey, double defaultValue, EvaluationContext? context = null)
    {
        return _client.Resolve.Double.PostAsync(new()
        {
            FlagKey = flagKey, DefaultValue = defaultValue, Context = context is not null ? context.ToContext() : null
        }).ToResolutionDetails();
    }

    public override Task<ResolutionDetails<Value>> ResolveStructureValue(string flagKey, Value defaultValue, EvaluationContext? context = null)
    {
        // Unlike the scalar methods, the default value here is first converted to the wire model,
        // because the request carries a Models.Value rather than a primitive.
        return _client.Resolve.Structure.PostAsync(new()
        {
            FlagKey = flagKey, DefaultValue = defaultValue.FromValue(), Context = context is not null ? context.ToContext() : null
        }).ToResolutionDetails();
    }
}
