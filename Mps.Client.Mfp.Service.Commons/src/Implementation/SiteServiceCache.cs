/*
 * Caches values per customer, asset and key in one concurrent dictionary with no expiry. A value
 * lives until it is overwritten or removed.
 */
using System;
using System.Collections.Concurrent;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Keeps the values in memory for the life of the process; register it as a single instance.
    /// </summary>
    public class SiteServiceCache : ISiteServiceCache
    {
        private readonly ConcurrentDictionary<(Guid, Guid, string), object> _values = new ConcurrentDictionary<(Guid, Guid, string), object>();

        public void SetValue<T>(Guid customerId, Guid assetId, string key, T value)
        {
            _values[(customerId, assetId, key)] = value;
        }

        public T GetValue<T>(Guid customerId, Guid assetId, string key)
        {
            // A missing entry, a stored null or a value of another type gives default(T). For
            // example, a value stored as the int 5 and then read as a string gives null.
            return _values.TryGetValue((customerId, assetId, key), out var value) && value is T typed ? typed : default(T);
        }

        public void RemoveValueWithAssetId(Guid customerId, Guid assetId, string key)
        {
            _values.TryRemove((customerId, assetId, key), out _);
        }
    }
}
