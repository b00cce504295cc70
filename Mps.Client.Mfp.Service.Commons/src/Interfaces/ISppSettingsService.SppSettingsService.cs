using System;
using System.Threading.Tasks;
using Evritro.Mps.SecurePrinters;
using Evritro.Mps.SecureReleaseSettingsService;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    public partial interface ISppSettingsService
    {
        /// <summary>
        /// The admin credentials the cloud keeps for a secured printer; null when the printer is not secured.
        /// </summary>
        Task<AdminCredentials> GetDeviceAdminCredentialsAsync(Guid customerId, Guid assetId);

        Task<ScanToEmailSettings> GetScanToEmailSettingsAsync(Guid customerId, Guid assetId);

        Task<Mfp24CardDecodeConfig[]> GetMfp24CardDecodeConfigAsync(Guid customerId);

        /// <summary>
        /// The card types an MFP24 reader is configured for, in the order the administrator gave them;
        /// empty when fewer types are set.
        /// </summary>
        Task<string> GetMfp24SupportedCardsType1Async(Guid customerId, Guid assetId);

        Task<string> GetMfp24SupportedCardsType2Async(Guid customerId, Guid assetId);

        Task<string> GetMfp24SupportedCardsType3Async(Guid customerId, Guid assetId);

        Task<string> GetMfp24SupportedCardsType4Async(Guid customerId, Guid assetId);
    }
}
