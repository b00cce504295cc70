using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Reads string feature flags for one device or for one customer; empty when the flag has no value there.
    /// </summary>
    public interface IFeatureFlaggingHelper
    {
        Task<string> GetFeatureFlagValueForDeviceAsync(string flagKey, Guid assetId);
        Task<string> GetFeatureFlagValueAsync(string flagKey, Guid customerId);
    }
}
