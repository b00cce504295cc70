using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    public partial interface IVendorSpecificUserMetadataHandler
    {
        /// <summary>
        /// Keeps the metadata in the session of its asset, under the signed-in user.
        /// </summary>
        Task SaveUserMetadataInfoInSession(UserAccountingMetadata userMetadata);
    }
}
