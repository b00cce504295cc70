using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The session data a vendor keeps for the users of its devices. Partial, so that members with
    /// model types of their own can be declared in files of their own.
    /// </summary>
    public partial interface IVendorSpecificUserMetadataHandler
    {
        /// <summary>
        /// The user's valid session data on the asset, two items the vendor defines (for HP the
        /// access token and the customer access token).
        /// </summary>
        Task<(string, string)> GetValidUserSessionDataAsync(string userKey, Guid assetId);
    }
}
