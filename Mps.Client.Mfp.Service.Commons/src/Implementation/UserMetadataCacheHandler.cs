using System;
using System.Collections.Concurrent;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Keeps the accounting data of signed-in users in memory, per customer, asset and user, for the
    /// life of the process; register it as a single instance.
    /// </summary>
    public class UserMetadataCacheHandler : IUserMetadataCacheHandler
    {
        private readonly ConcurrentDictionary<(Guid, Guid, string), UserAccountingMetadata> _cache =
            new ConcurrentDictionary<(Guid, Guid, string), UserAccountingMetadata>();

        public UserAccountingMetadata GetUserAccountingMetadataFromCache(Guid customerId, Guid assetId, string userId)
        {
            return _cache.TryGetValue((customerId, assetId, userId), out var metadata) ? metadata : null;
        }

        public void SaveUserAccountingMetadata(Guid customerId, Guid assetId, string userId, AccessToken accessToken)
        {
            _cache[(customerId, assetId, userId)] = new UserAccountingMetadata { AssetId = assetId, AccessToken = accessToken?.AccessToken };
        }
    }
}
