using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Flurl;
using Flurl.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Logging;
using Evritro.Bases.Client;
using Evritro.Mps.SecureReleaseSettingsService.Interfaces;

namespace Evritro.Mps.SecureReleaseSettingsService
{
    /// <summary>
    /// One client covers settings, device profiles and health. Every request path is resolved
    /// against the service details handed to the base, and each method returns the Flurl task
    /// without awaiting it, so HTTP failures surface to the caller.
    /// </summary>
    public class SecureReleaseSettingsService : ClientBase, ISecureReleaseSettingsService, ISettings, IDeviceProfile, IHealth
    {
        /// <summary>
        /// Configuration and logger are optional and passed straight to the base. Only the Flurl
        /// client is required.
        /// </summary>
        public SecureReleaseSettingsService(IFlurlClient client, IConfiguration configuration = null, ILogger<SecureReleaseSettingsService> logger = null)
            : base(new ServiceDetails("secure-release-settings", "SecureReleaseSettings", Constants.BaseUrl), client, configuration, logger)
        {
        }
        public Task DisableCardRegistration(Guid customerId, bool value)
        {
            // The bool is written into the path by interpolation, which gives "True" or "False".
            // For example, false gives ".../DisableCardRegistration/False". PostJsonAsync
            // serializes the null argument as the JSON body.
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/DisableCardRegistration/{value}").PostJsonAsync(null);
        }

        public Task<LoginSettings> GetLoginSettings(Guid customerId)
        {
            return Client.Request($"Customers/{customerId}/LoginSettings").GetJsonAsync<LoginSettings>();
        }
        public Task<QrCodeSettings> GetQrCodeSettings(Guid customerId)
        {
            return Client.Request($"Customers/{customerId}/QrCodeSettings").GetJsonAsync<QrCodeSettings>();
        }

        /// <summary>
        /// When assetId is given, the service can return settings for that asset. Without it the
        /// request is customer-wide.
        /// </summary>
        public Task<SecureReleaseSettings> GetSecureReleaseSettings(Guid customerId, Guid? assetId = null)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings")
                .SetQueryParam("assetId", assetId, NullValueHandling.Remove)
                .GetJsonAsync<SecureReleaseSettings>();
        }

        public Task<CustomerSettings> GetSettings(Guid customerId, Guid? assetId = null)
        {
            return Client.Request($"Customers/{customerId}/CustomerSettings")
                .SetQueryParam("assetId", assetId, NullValueHandling.Remove)
                .GetJsonAsync<CustomerSettings>();
        }
        /// <summary>
        /// This deletes the customer settings at the same route that GetSettings and UpdateSettings
        /// use.
        /// </summary>
        public Task DeleteCustomerSettings(Guid customerId)
        {
            return Client.Request($"Customers/{customerId}/CustomerSettings").DeleteAsync();
        }

        /// <summary>
        /// PostAsync(null) sends no content, whereas the similar toggles above use
        /// PostJsonAsync(null).
        /// </summary>
        public Task UpdateCloudSiteService(Guid customerId, bool value)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/CloudSiteService/{value}").PostAsync(null);
        }

        public Task UpdateAuthenticationProvider(Guid customerId, AuthenticationProviderUpdateRequest request)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/AuthenticationProvider").PostJsonAsync(request);
        }

        public Task UpdateCardEmailVerification(Guid customerId, bool value)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/CardEmailVerification/{value}").PostJsonAsync(null);
        }
        public Task UpdateContentAnalyzerIntegration(Guid customerId, bool? enabled = null)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/ContentAnalyzerIntegration")
                .SetQueryParam("enabled", enabled?.ToString(), NullValueHandling.Remove)
                .PostJsonAsync(null);
        }
        public Task UpdateCustomerTheme(Guid customerId, ThemeSetting request)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/Theme").PostJsonAsync(request);
        }

        public Task UpdateEmailAuthType(Guid customerId, bool? value)
        {
            // A null value interpolates as an empty string, so the path ends in "EmailAuth/" with
            // nothing after the slash.
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/EmailAuth/{value}").PostJsonAsync(null);
        }

        public Task UpdateIMFPSettings(Guid customerId, BaseIMFPSettings request)
        {
            return Client.Request($"Customers/{customerId}/IMFPSettings").PostJsonAsync(request);
        }

        public Task UpdateScanToFaxSettings(Guid customerId, ScanToFaxSettingsUpdateRequest request)
        {
            return Client.Request($"Customers/{customerId}/ScanToFaxSettings").PostJsonAsync(request);
        }

        public Task<LoginSettings> UpdateLoginSettings(Guid customerId, LoginSettingsUpdateRequest request)
        {
            // Unlike the other updates, this one reads the response body back as the stored
            // LoginSettings.
            return Client.Request($"Customers/{customerId}/LoginSettings").PostJsonAsync(request).ReceiveJson<LoginSettings>();
        }

        public Task UpdateOpenIdConnectionConfiguration(Guid customerId, OpenIdConnectionConfigurationOverride request)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/UpdateOpenIdConnectionConfigurationOverride").PostJsonAsync(request);
        }

        public Task UpdateQrCodeSettings(Guid customerId, QrCodeSettings request)
        {
            return Client.Request($"Customers/{customerId}/QrCodeSettings").PostJsonAsync(request);
        }
        public Task UpdateReleaseType(Guid customerId, ReleaseType releaseType)
        {
            // The enum member name is the path segment, so renaming a ReleaseType member changes
            // the URL this call posts to.
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/{releaseType}").PostJsonAsync(null);
        }
        public Task UpdateSecureReleaseSettings(Guid customerId, BaseSecureReleaseSettings request)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings").PostJsonAsync(request);
        }

        /// <summary>
        /// The version segment sits after the customer id ("Customers/{id}/v2/..."), not at the
        /// root of the path.
        /// </summary>
        public Task UpdateSecureReleaseSettingsV2(Guid customerId, BaseSecureReleaseSettings request)
        {
            return Client.Request($"Customers/{customerId}/v2/SecureReleaseSettings").PostJsonAsync(request);
        }

        public Task UpdateSettings(Guid customerId, BaseCustomerSettings request)
        {
            return Client.Request($"Customers/{customerId}/CustomerSettings").PostJsonAsync(request);
        }

        /// <summary>
        /// This is the v2 route for customer settings, shaped the same way as the secure release v2
        /// route.
        /// </summary>
        public Task UpdateSettingsV2(Guid customerId, BaseCustomerSettings request)
        {
            return Client.Request($"Customers/{customerId}/v2/CustomerSettings").PostJsonAsync(request);
        }

        public Task UpdatePinCodeSettings(Guid customerId, PinCodeSettings pinCodeSettings)
        {
            return Client.Request($"Customers/{customerId}/PinCodeSettings").PostJsonAsync(pinCodeSettings);
        }

        public Task UpdateTouchlessPrintSettings(Guid customerId, TouchlessPrintSettings touchlessPrintSettings)
        {
            return Client.Request($"Customers/{customerId}/TouchlessPrintSettings").PostJsonAsync(touchlessPrintSettings);
        }

        public Task UpdateSecurePrintFailoverAllowed(Guid customerId, bool value)
        {
            // This route and the ones after it post straight under the customer, without the
            // "SecureReleaseSettings" segment, and send no body.
            return Client.Request($"Customers/{customerId}/UpdateSecurePrintFailoverAllowed/{value}").PostAsync(null);
        }
        public Task UpdateSecurePrintFailoverForced(Guid customerId, bool value)
        {
            return Client.Request($"Customers/{customerId}/UpdateSecurePrintFailoverForced/{value}").PostAsync(null);
        }

        public Task UpdateUserScopeTokenRequired(Guid customerId, bool value)
        {
            return Client.Request($"Customers/{customerId}/UpdateUserScopeTokenRequired/{value}").PostAsync(null);
        }

        public Task UpdateAddLocalDirectPrinter(Guid customerId, bool value)
        {
            return Client.Request($"Customers/{customerId}/UpdateAddLocalDirectPrinter/{value}").PostAsync(null);
        }

        public Task UpdateMsupDocumentProxy(Guid customerId, string value)
        {
            // The value is URL-encoded so characters such as '/' or '?' cannot split the path or
            // start a query. HttpUtility.UrlEncode turns a space into '+'.
            return Client.Request($"Customers/{customerId}/UpdateMsupDocumentProxy/{HttpUtility.UrlEncode(value)}").PostAsync(null);
        }

        public Task DeleteMsupDocumentProxy(Guid customerId)
        {
            // This uses the same route as the update but without the value segment, and uses
            // DELETE instead of POST.
            return Client.Request($"Customers/{customerId}/UpdateMsupDocumentProxy").DeleteAsync();
        }

        public Task UpdateStrictIppsDelivery(Guid customerId, bool value)
        {
            return Client.Request($"Customers/{customerId}/UpdateStrictIppsDelivery/{value}").PostAsync(null);
        }

        public Task UpdateGuestPrintSettings(Guid customerId, GuestPrintSettings guestPrintSettings)
        {
            return Client.Request($"Customers/{customerId}/UpdateGuestPrintSettings").PostJsonAsync(guestPrintSettings);
        }

        public Task UpdateImfpDeploymentSettings(Guid customerId, IMFPDeploymentSettings settings)
        {
            return Client.Request($"Customers/{customerId}/UpdateImfpDeploymentSettings").PostJsonAsync(settings);
        }

        public Task UpdateUserPortalSettings(Guid customerId, bool enabled)
        {
            return Client.Request($"Customers/{customerId}/UpdateUserPortalSettings/{enabled}").PostAsync(null);
        }
        /// <summary>
        /// This is the same route as the bool overload but without the flag segment. The settings
        /// travel in the JSON body instead.
        /// </summary>
        public Task UpdateUserPortalSettingsWithJobUpload(Guid customerId, UserPortalSettingsUpdateRequest request)
        {
            return Client.Request($"Customers/{customerId}/UpdateUserPortalSettings").PostJsonAsync(request);
        }

        public Task UpdateBillingAccountSettings(Guid customerId, bool enabled)
        {
            return Client.Request($"Customers/{customerId}/UpdateBillingAccountSettings/{enabled}").PostAsync(null);
        }

        public Task UpdateDirectPrintCloudEnabled(Guid customerId, bool enabled)
        {
            return Client.Request($"Customers/{customerId}/UpdateDirectPrintCloudEnabled/{enabled}").PostAsync(null);
        }

        public Task UpdateSecureSettingsLock(Guid customerId, bool enabled)
        {
            return Client.Request($"Customers/{customerId}/UpdateSecureSettingsLock/{enabled}").PostAsync(null);
        }

        public Task UpdateDirectSettingsLock(Guid customerId, bool enabled)
        {
            return Client.Request($"Customers/{customerId}/UpdateDirectSettingsLock/{enabled}").PostAsync(null);
        }

        public async Task<bool> GetEnablePullPrint(Guid customerId)
        {
            var result = await Client.Request($"Customers/{customerId}/EnablePullPrint").GetStringAsync();
            // bool.Parse ignores case and surrounding whitespace, so "true" and "True" both parse.
            // Any other body, including a JSON-quoted "\"true\"", throws FormatException.
            return bool.Parse(result);
        }

        public Task UpdateMfp24CardDecodeConfigs(Guid customerId, UpdateMfp24CardDecodeConfigsRequest request)
        {
            return Client.Request($"Customers/{customerId}/UpdateMfp24CardDecodeConfigs").PostJsonAsync(request);
        }
        
        public Task UpdateReleaseMethods(Guid customerId, ReleaseMethodSettings request)
        {
            return Client.Request($"Customers/{customerId}/SecureReleaseSettings/ReleaseMethods").PostJsonAsync(request);
        }

        public Task UpdateAccountSettingsLock(Guid customerId, bool enabled)
        {
            return Client.Request($"Customers/{customerId}/UpdateAccountSettingsLock/{enabled}").PostAsync(null);
        }

		public Task<PagedResult<DeviceProfile>> GetNextSetAsync(
	        Guid customerId,
	        int? pageSize,
	        string paginationToken,
	        CancellationToken cancellationToken = default)
        {
	        var request = Client
		        .Request(ProfileBaseUrl(customerId));

	        // A null, zero or negative page size is left out, so the service picks the page size.
	        if (pageSize.HasValue && pageSize.Value > 0)
	        {
		        request.SetQueryParam("page-size", pageSize.Value, NullValueHandling.Remove);
	        }

	        if (!string.IsNullOrWhiteSpace(paginationToken))
	        {
		        // A null or whitespace-only token is left out, which asks for the first page. The
		        // token is trimmed. isEncoded: false makes Flurl encode it, so an opaque token
		        // containing '+' or '=' reaches the service unchanged.
		        request.SetQueryParam("page-token", paginationToken.Trim(), isEncoded: false);
	        }

	        // The next paginationToken comes from the returned PagedResult and is passed back in
	        // on the following call.
	        return request.GetJsonAsync<PagedResult<DeviceProfile>>(cancellationToken);
        }


        /// <summary>
        /// Creates a new device profile for the specified customer using the provided request data.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer for whom to create the profile.</param>
        /// <param name="request">The request object containing the details for the new device profile.</param>
        /// <param name="cancellationToken">A token to monitor for cancellation requests.</param>
        /// <returns>A task representing the result of the profile creation operation.</returns>
        public Task<DeviceProfile> CreateAsync(
	        Guid customerId,
	        NewDeviceProfileRequest request,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId))
		        .PostJsonAsync(request, cancellationToken)
		        .ReceiveJson<DeviceProfile>();
        }

        /// <summary>
        /// Tries to retrieve a device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to retrieve.</param>
        /// <returns>A task representing the result of the retrieval operation.</returns>
        public Task<DeviceProfile> GetAsync(
	        Guid customerId,
	        Guid profileId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId, profileId))
		        .GetJsonAsync<DeviceProfile>(cancellationToken);
        }

        /// <summary>
        /// Updates an existing device profile for the specified customer and profile ID using the provided request data.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to update.</param>
        /// <param name="request">The request object containing the updated details for the device profile.</param>
        /// <returns>A task representing the result of the update operation.</returns>
        public Task<DeviceProfile> UpdateAsync(
	        Guid customerId,
	        Guid profileId,
	        UpdateDeviceProfileRequest request,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId, profileId))
		        .PatchJsonAsync(request, cancellationToken)
		        .ReceiveJson<DeviceProfile>();
        }

        /// <summary>
        /// Deletes an existing device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to delete.</param>
        public Task DeleteAsync(
	        Guid customerId,
	        Guid profileId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId, profileId))
		        .DeleteAsync(cancellationToken);
        }

        /// <summary>
        /// Duplicates an existing device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to duplicate.</param>
        /// <returns>A task representing the result of the duplication operation.</returns>
        public Task<DeviceProfile> DuplicateAsync(
	        Guid customerId,
	        Guid profileId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId, profileId) + "/duplicate")
		        .PostAsync(content: null, cancellationToken)
		        .ReceiveJson<DeviceProfile>();
        }

        /// <summary>
        /// Gets a summary for an existing device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to get summary.</param>
        /// <returns>A task representing the result of the get asset summary operation.</returns>
        public Task<DeviceProfileSummary> GetSummaryAsync(
	        Guid customerId,
	        Guid profileId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId, profileId) + "/summary")
		        .GetJsonAsync<DeviceProfileSummary>(cancellationToken);
        }

        /// <summary>
        /// Batch assigns an existing device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to find.</param>
        /// <param name="assetIds">The unique identifiers of the assets to batch assign.</param>
        /// <returns>A task representing the result of the batch assign operation.</returns>
        public Task BatchAssignAssetAsync(
	        Guid customerId,
	        Guid profileId,
	        ICollection<Guid> assetIds,
	        CancellationToken cancellationToken = default)
        {
	        // The ids are wrapped in an AssetsRequest because the route expects an object with an
	        // Assets property, not a bare array.
	        var request = new AssetsRequest()
	        {
		        Assets = assetIds
	        };

	        // This posts to one profile's asset list. The read counterpart, GetAssetsAsync, uses
	        // the same path with GET.
	        return Client.Request(ProfileBaseUrl(customerId, profileId) + "/assets")
		        .PostJsonAsync(request, cancellationToken);
        }

        /// <summary>
        /// Gets a collection offline print information object for an existing device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="assetIds">The unique identifiers of the assets to get.</param>
        /// <returns>A task representing the result of the get offline print information operation.</returns>
        public Task<ICollection<AssetProfile>> BatchGetAssetProfileAsync(
	        Guid customerId,
	        ICollection<Guid> assetIds,
	        CancellationToken cancellationToken = default)
        {
	        // This reads from the customer-level "assets" route without a profile id, so ids from
	        // any profile of the customer can be asked for together.
	        return Client
		        .Request(ProfileBaseUrl(customerId) + "/assets")
		        .SetQueryParam("id", assetIds)
		        .GetJsonAsync<ICollection<AssetProfile>>(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of asset ids for an existing device profile for the specified customer and profile ID.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <param name="profileId">The unique identifier of the device profile to find.</param>
        /// <returns>A task representing the result of the get asset ids operation.</returns>
        public Task<ICollection<Guid>> GetAssetsAsync(
	        Guid customerId,
	        Guid profileId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId, profileId) + "/assets")
		        .GetJsonAsync<ICollection<Guid>>(cancellationToken);
        }

        /// <summary>
        /// Gets a collection of asset summaries for a customer.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        /// <returns>A task representing the result of the get asset summaries operation.</returns>
        public Task<ICollection<ProfileAssetSummary>> GetProfileAssetSummariesAsync(
	        Guid customerId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId) + "/asset-summaries")
		        .GetJsonAsync<ICollection<ProfileAssetSummary>>(cancellationToken);
        }

        /// <summary>
        /// Gets the assets with offline print information for a customer profile.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        public Task<AssetsWithOfflinePrintInfo> GetAssetsWithOfflinePrintInfoAsync(
	        Guid customerId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId) + "/assets-with-offline-print-info")
		        .GetJsonAsync<AssetsWithOfflinePrintInfo>(cancellationToken);
        }

        /// <summary>
        /// Purges all device profile data for a customer profile.
        /// </summary>
        /// <param name="customerId">The unique identifier of the customer associated with the profile.</param>
        public Task PurgeCustomerProfileDataAsync(
	        Guid customerId,
	        CancellationToken cancellationToken = default)
        {
	        return Client
		        .Request(ProfileBaseUrl(customerId) + "/all")
		        .DeleteAsync(cancellationToken);
        }

        private static string ProfileBaseUrl(Guid customerId, Guid? profileId = null)
        {
	        // Profile routes start with lowercase "customers", unlike the settings routes above.
	        // For example, profileId 1234… gives "customers/{customerId}/device-profiles/1234…",
	        // and a null profileId gives the collection route with no trailing slash.
	        return $"customers/{customerId}/device-profiles" + (profileId.HasValue ? $"/{profileId}" : "");
        }

        /// <summary>
        /// This is an explicit interface implementation that forwards to the base. It is reachable
        /// only through an IHealth reference, not through the class type.
        /// </summary>
        Task<HealthStatus> IHealth.GetHealthLiveAsync()
        {
            return base.GetHealthLiveAsync();
        }

        /// <summary>
        /// Readiness is forwarded the same way as liveness. The status comes from the base.
        /// </summary>
        Task<HealthStatus> IHealth.GetHealthReadyAsync()
        {
            return base.GetHealthReadyAsync();
        }
    }
}
