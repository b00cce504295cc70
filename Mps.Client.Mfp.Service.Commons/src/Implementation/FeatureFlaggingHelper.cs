using System;
using System.Threading.Tasks;
using Evritro.FeatureFlags;
using Evritro.FeatureFlags.Models;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using OpenFeature;
using OpenFeature.Model;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Reads string feature flags from the feature-flags service through its OpenFeature provider: a device's
    /// value is targeted by its asset id, a customer's by the customer id as an organization target.
    /// </summary>
    public class FeatureFlaggingHelper : IFeatureFlaggingHelper
    {
        private readonly FeatureProvider _provider;

        public FeatureFlaggingHelper(FeatureProvider provider)
        {
            _provider = provider;
        }

        public Task<string> GetFeatureFlagValueForDeviceAsync(string flagKey, Guid assetId)
        {
            return GetFeatureFlagValueAsync(flagKey, EvaluationContext.Builder().WithTargetingKey(assetId.ToString()));
        }

        public Task<string> GetFeatureFlagValueAsync(string flagKey, Guid customerId)
        {
            return GetFeatureFlagValueAsync(flagKey, EvaluationContext.Builder().WithCustomerTarget(customerId.ToString()));
        }

        private async Task<string> GetFeatureFlagValueAsync(string flagKey, EvaluationContextBuilder context)
        {
            try
            {
                return (await _provider.ResolveStringValue(flagKey, string.Empty, context.Build()).ConfigureAwait(false)).Value ?? string.Empty;
            }
            catch (AggregateException ex) when (ex.InnerException is StringResolutionDetails)
            {
                // The service answers a flag it does not hold, or holds with another type, with its error details.
                return string.Empty;
            }
        }
    }
}
