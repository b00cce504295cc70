using System;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Values kept per customer and asset, shared by the services of this host; for example a
    /// device's job-completion notice that a web API later polls for.
    /// </summary>
    public interface ISiteServiceCache
    {
        void SetValue<T>(Guid customerId, Guid assetId, string key, T value);

        /// <summary>
        /// default(T) when no value is kept under the key.
        /// </summary>
        T GetValue<T>(Guid customerId, Guid assetId, string key);

        void RemoveValueWithAssetId(Guid customerId, Guid assetId, string key);
    }
}
