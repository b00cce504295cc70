using System;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The accounting data of signed-in users, cached per customer, asset and user. Partial, so that
    /// members with model types of their own can be declared in files of their own.
    /// </summary>
    public partial interface IUserMetadataCacheHandler
    {
        /// <summary>
        /// The cached data, or null when there is none.
        /// </summary>
        UserAccountingMetadata GetUserAccountingMetadataFromCache(Guid customerId, Guid assetId, string userId);
    }
}
