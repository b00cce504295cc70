using System;
using System.Threading.Tasks;
using Evritro.Rest;

namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces
{
    public partial interface INotificationEmailHandler
    {
        /// <summary>
        /// The email address of the user signed in at the asset; null when there is none.
        /// </summary>
        Task<string> GetEmailIdFromSession(Guid assetId);

        /// <summary>
        /// Tells the user by email that the scan was too large to deliver.
        /// </summary>
        Task NotifyUserOnExcessFileSizeAsync(Guid customerId, Guid assetId, string emailAddress, AccessToken accessToken);
    }
}
