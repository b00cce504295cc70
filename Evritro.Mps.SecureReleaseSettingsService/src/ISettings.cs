using System;
using System.Threading.Tasks;

namespace Evritro.Mps.SecureReleaseSettingsService;

/// <summary>
/// Every member is keyed by customer id and returns a task, so callers must await each call to see
/// failures from the store.
/// </summary>
public interface ISettings
{
    
    /// <summary>
    /// When assetId is null the customer's settings are read without an asset; passing an id
    /// narrows the lookup to that asset.
    /// </summary>
    Task<SecureReleaseSettings> GetSecureReleaseSettings(Guid customerId, Guid? assetId = null);
    
    Task<CustomerSettings> GetSettings(Guid customerId, Guid? assetId = null);
    
    /// <summary>
    /// Takes the base settings type, so any derived settings object can be passed in.
    /// </summary>
    Task UpdateSecureReleaseSettings(Guid customerId, BaseSecureReleaseSettings settings);
    
    /// <summary>
    /// Update the secure release settings in the updater table. This is to facilitate the checking
    /// of whether or not we should be putting the DRMs in the mode of gathering a new doc manifest list.
    /// </summary>
    /// <param name="customerId">The customer id</param>
    /// <param name="settings">The settings to update</param>
    /// <returns>The result of operation.</returns>
    Task UpdateSecureReleaseSettingsV2(Guid customerId, BaseSecureReleaseSettings settings);
    
    /// <summary>
    /// Takes the base customer settings type; compare with UpdateSettingsV2 before choosing which
    /// one to call.
    /// </summary>
    Task UpdateSettings(Guid customerId, BaseCustomerSettings settings);

    /// <summary>
    /// .Net Core Updated Method
    /// </summary>
    /// <param name="customerId">Incoming Customer Id from RemotePrint Handler</param>
    /// <param name="settings">Customer Settings</param>
    /// <returns>None</returns>
    Task UpdateSettingsV2(Guid customerId, BaseCustomerSettings settings);


    /// <summary>
    /// Removes the customer's settings as a whole, not one option group.
    /// </summary>
    Task DeleteCustomerSettings(Guid customerId);

    Task UpdateIMFPSettings(Guid customerId, BaseIMFPSettings request);

    Task UpdateScanToFaxSettings(Guid customerId, ScanToFaxSettingsUpdateRequest request);

    Task<LoginSettings> GetLoginSettings(Guid customerId);
    
    Task<QrCodeSettings> GetQrCodeSettings(Guid customerId);

    Task DisableCardRegistration(Guid customerId, bool value);

    Task UpdateCloudSiteService(Guid customerId, bool value);

    Task UpdateAuthenticationProvider(Guid customerId, AuthenticationProviderUpdateRequest request);

    Task UpdateCardEmailVerification(Guid customerId, bool value);

    /// <summary>
    /// A null enabled value is allowed and is the default, so callers can leave the flag unset.
    /// </summary>
    Task UpdateContentAnalyzerIntegration(Guid customerId, bool? enabled = null);

    Task UpdateCustomerTheme(Guid customerId, ThemeSetting request);

    /// <summary>
    /// Unlike most flag updates here, the value is nullable, so null is a third state a caller may
    /// send.
    /// </summary>
    Task UpdateEmailAuthType(Guid customerId, bool? value);

    /// <summary>
    /// Returns the login settings after the update, which saves a separate read.
    /// </summary>
    Task<LoginSettings> UpdateLoginSettings(Guid customerId, LoginSettingsUpdateRequest request);

    Task UpdateOpenIdConnectionConfiguration(Guid customerId, OpenIdConnectionConfigurationOverride request);

    Task UpdateQrCodeSettings(Guid customerId, QrCodeSettings settings);

    Task UpdateReleaseType(Guid customerId, ReleaseType releaseType);

    Task UpdatePinCodeSettings(Guid customerId, PinCodeSettings pinCodeSettings);

    Task UpdateTouchlessPrintSettings(Guid customerId, TouchlessPrintSettings touchlessPrintSettings);

    Task UpdateSecurePrintFailoverAllowed(Guid customerId, bool value);

    /// <summary>
    /// Whether the secure release service should validate a users token balance when a user requests to release
    /// </summary>
    /// <param name="customerId">customer we are updating</param>
    /// <param name="value">true or false</param>
    /// <returns>task</returns>
    Task UpdateUserScopeTokenRequired(Guid customerId, bool value);

    /// <summary>
    /// Whether a drm should add a printer that isn't setup in our database, when the secure pull printing site is enabled
    /// </summary>
    /// <param name="customerId">customer being updated</param>
    /// <param name="value">true or false</param>
    /// <returns>task</returns>
    Task UpdateAddLocalDirectPrinter(Guid customerId, bool value);

    /// <summary>
    /// For alot of jobs, a customer may need to post jobs to a custom CIS. This is setting allows for a customer to setup their proxy for posting jobs instead of the
    /// MSUP addr
    /// </summary>
    /// <param name="customerId">customer being updated</param>
    /// <param name="value">MSUP addr to override</param>
    /// <returns>task</returns>
    Task UpdateMsupDocumentProxy(Guid customerId, string value);

    /// <summary>
    /// Counterpart to UpdateMsupDocumentProxy; it clears the override instead of setting an empty
    /// string.
    /// </summary>
    Task DeleteMsupDocumentProxy(Guid customerId);

    Task UpdateSecurePrintFailoverForced(Guid customerId, bool value);

    /// <summary>
    /// Update whether or not the customer only wants IPPS jobs delivered on a strict IPPS (TLS port), or if it can 
    /// also fallback to using standard IPPS (non-Tls port)
    /// </summary>
    Task UpdateStrictIppsDelivery(Guid customerId, bool value);

    Task UpdateGuestPrintSettings(Guid customerId, GuestPrintSettings guestPrintSettings);

    Task UpdateImfpDeploymentSettings(Guid customerId, IMFPDeploymentSettings settings);

    Task UpdateUserPortalSettings(Guid customerId, bool enabled);

    Task UpdateUserPortalSettingsWithJobUpload(Guid customerId, UserPortalSettingsUpdateRequest request);

    Task UpdateBillingAccountSettings(Guid customerId, bool enabled);
    
    Task UpdateDirectPrintCloudEnabled(Guid customerId, bool enabled);

    /// <summary>
    /// Only a yes or no is returned, not the full settings object.
    /// </summary>
    Task<bool> GetEnablePullPrint(Guid customerId);
    Task UpdateMfp24CardDecodeConfigs(Guid customerId, UpdateMfp24CardDecodeConfigsRequest request);

    Task UpdateSecureSettingsLock(Guid customerId, bool enabled);
    Task UpdateDirectSettingsLock(Guid customerId, bool enabled);

    Task UpdateReleaseMethods(Guid customerId, ReleaseMethodSettings request);

    Task UpdateAccountSettingsLock(Guid customerId, bool enabled);
}
