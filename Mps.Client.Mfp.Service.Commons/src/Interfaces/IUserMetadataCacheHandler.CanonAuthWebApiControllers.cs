using System;
using Evritro.Rest;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    public partial interface IUserMetadataCacheHandler
    {
        /// <summary>
        /// Caches the accounting data of the user signed in with the token, under the customer,
        /// asset and user.
        /// </summary>
        void SaveUserAccountingMetadata(Guid customerId, Guid assetId, string userId, AccessToken accessToken);
    }
}
