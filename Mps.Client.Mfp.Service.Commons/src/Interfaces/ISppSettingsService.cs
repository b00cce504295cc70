using System;
using System.Threading.Tasks;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The secure-release settings of customers and their printers, as this service keeps them.
    /// Subscribers are told when a customer's settings change. Partial, so that settings with
    /// model types of their own can be declared in files of their own.
    /// </summary>
    public partial interface ISppSettingsService
    {
        void RegisterSubscriber(ISettingsChangeSubscriber subscriber);

        bool GetIsCloudBasedSiteService();

        Task<bool> GetPullPrintEnabledAsync(Guid customerId, string vendor, Guid assetId);

        Task<bool> GetScanToEnabledAsync(Guid customerId, string vendor, Guid assetId);

        Task<bool> GetGuestPrintEnabledAsync(Guid customerId, Guid assetId);

        Task<bool> GetAuthToHomeEnabledAsync(Guid customerId, Guid assetId);

        Task<bool> GetJobCostingEnabledAsync(Guid customerId);

        Task<bool> GetSecurePrintFailoverForcedAsync(Guid customerId);

        Task<bool> GetForceOnPremiseHpHomeDeviceAuthViaOxpdAsync(Guid customerId);

        Task<bool> GetMfp24CardTypeMissingErrorCorrection(Guid customerId);

        /// <summary>
        /// Seconds a user's access token stays in use after sign-in.
        /// </summary>
        Task<int> GetUserAuthTtlAsync(Guid customerId);

        Task<string> GetThemeNameAsync(Guid customerId);
    }
}
