using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    public partial interface IVendorSpecificUserMetadataHandler
    {
        /// <summary>
        /// Keeps the metadata of the user signed in at the asset.
        /// </summary>
        Task SaveUserMetadataInfo(Guid assetId);

        /// <summary>
        /// Drops the kept metadata of the asset's users whose sessions have expired.
        /// </summary>
        Task RemoveExpiredUserInfo(Guid assetId);
    }
}
