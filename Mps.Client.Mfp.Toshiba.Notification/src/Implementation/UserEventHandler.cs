/*
 * Handles a card swipe at a Toshiba device by rewriting the device's EWB boot-up URL to carry the
 * card id, or by ending the user's use on a second swipe. HandleCardSwipeEventAsync validates the
 * card data, resolves the customer and admin credentials, and opens an SDK session to the device,
 * closing it in finally only once it was opened. It reads the current boot-up URL with a
 * credential that the credential manager accepts and skips the swipe when the URL's workflow is
 * UserPassword. It then dispatches on whether the session user already holds an access token.
 */
using System;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Helpers;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Toshiba.Common.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using SecurePrinterAdminCredentials = Evritro.Mps.SecurePrinters.AdminCredentials;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Toshiba.Sdk.Interfaces;
using mps.client.mfp.deployment.common.Interface;

namespace Mps.Client.Mfp.Toshiba.Notification.Implementation
{
    public class UserEventHandler : Interface.IUserEventHandler
    {
        public UserEventHandler(
            ILogProvider logger,
            ISessionService sessionService,
            IToshibaSdkService toshibaSdkService,
            ISppSettingsService sppSettingsService,
            IGlobalSettingsClient globalSettingsClient,
            ICustomerIdResolver customerIdResolver,
            IToshibaCredentialManagement toshibaCredentialManagement)
        {
            _logger = logger;
            _sessionService = sessionService;
            _toshibaSdkService = toshibaSdkService;
            _sppSettingsService = sppSettingsService;
            _customerIdResolver = customerIdResolver;
            _globalSettingsClient = globalSettingsClient;
            _toshibaCredentialManagement = toshibaCredentialManagement;
        }

        /// <summary>
        /// UserPassword is the workflow value in the boot-up URL that disables card release; the
        /// other two constants mark where that value starts and ends in the query string.
        /// </summary>
        public const string UserPassword = "UserPassword";
        public const string WorkflowParam = "workflow=";
        public const string Ampersand = "&";

        public async Task HandleCardSwipeEventAsync(Guid assetId, ISession session, string cardId, string deviceIpAddress)
        {
            var methodName = $"{nameof(UserEventHandler)}.{nameof(HandleCardSwipeEventAsync)}";
            _logger.Runtime.LogVerbose(Vendor.Toshiba, $"[{methodName}] called");
            var sessionOpened = false;
            try
            {
                // Invalid card data returns before any SDK session is opened, so finally has
                // nothing to close.
                if (!CardDataValidator.IsValidCardData(cardId))
                {
                    _logger.Runtime.LogError(Vendor.Toshiba, $"[{methodName}] Card data failed validation (contains error indicators), ignoring card swipe event for assetId: {assetId}, cardId: {cardId}");
                    return;
                }
                var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId);

                var adminCredentials =
                    await _sppSettingsService.GetDeviceAdminCredentialsAsync(customerId, assetId);

                // sessionOpened is set only after OpenSession returns, so a failing open is not
                // followed by CloseSession.
                _toshibaSdkService.OpenSession(deviceIpAddress);
                sessionOpened = true;

                var bootUpUrl = string.Empty;
                var toshibaCredentials = SetCredentialsForCredentialsManagement(adminCredentials,deviceIpAddress,session);
                // When the credential manager accepts a credential, its user name and password
                // replace the configured ones in adminCredentials, so later URL changes use them;
                // otherwise bootUpUrl stays empty.
                if (_toshibaCredentialManagement.IdentifyValidAdminCredentialAsync(out var remoteAdminPassword, out var remoteAdminUserName, toshibaCredentials))
                {
                    adminCredentials.Passwords[0] = remoteAdminPassword;
                    adminCredentials.Username = remoteAdminUserName;
                    bootUpUrl = await GetEwbUrlAsync(remoteAdminUserName, remoteAdminPassword);
                }

                if (!IsProximityCardReleaseTypeEnabled(bootUpUrl))
                {
                    _logger.Runtime.LogVerbose(Vendor.Toshiba, $"[{methodName}] Ignoring card swipe as Proximity card release type is not enabled");
                    return;
                }

                if (IsSecondCardSwipe(session))
                {
                    await HandleSecondCardSwipeAsync(session, bootUpUrl, adminCredentials);
                }
                else
                {
                    await ChangeEwbUrlAsync(cardId, adminCredentials, bootUpUrl);
                }
            }
            finally
            {
                if (sessionOpened)
                {
                    _toshibaSdkService.CloseSession();
                }
            }
        }

        /// <summary>
        /// Any workflow other than UserPassword counts as card release being enabled.
        /// </summary>
        private bool IsProximityCardReleaseTypeEnabled(string bootUpUrl)
        {
            if (GetWorkflowFromBootUpUrl(bootUpUrl) == UserPassword)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A session user that already holds an access token means this swipe follows an earlier
        /// one.
        /// </summary>
        private bool IsSecondCardSwipe(ISession session)
        {
            return session?.User?.AccessToken != null;
        }

        /// <summary>
        /// On an unlocked session, it logs out of MDS and clears the unlocked flag before removing
        /// the user data and saving. Otherwise it removes the user data and rewrites the EWB URL
        /// with an empty card id, which leaves just the boot-up URL.
        /// </summary>
        private async Task HandleSecondCardSwipeAsync(ISession session, string bootUpUrl, SecurePrinterAdminCredentials adminCredentials)
        {
            var toshibaSession = ToshibaSession.Convert(session);

            if (toshibaSession.IsUnlocked)
            {
                _toshibaSdkService.MdsLogout();
                toshibaSession.IsUnlocked = false;
                await _sessionService.RemoveUserDataAndSaveSessionAsync(session);
            }
            else
            {
                await _sessionService.RemoveUserDataAndSaveSessionAsync(session);
                await ChangeEwbUrlAsync(string.Empty, adminCredentials, bootUpUrl);
            }
        }

        /// <summary>
        /// Wraps the synchronous SDK call in an already completed task.
        /// </summary>
        private Task<string> GetEwbUrlAsync(string username, string password)
        {
            return Task.FromResult(_toshibaSdkService.GetEwbUrl(username, password));
        }

        private Task ChangeEwbUrlAsync(string cardId, SecurePrinterAdminCredentials adminCredentials, string bootUpUrl)
        {
            // The admin credentials are the ones the swipe found valid on the device.
            // The card id is appended directly to the boot-up URL, so the URL is expected to end
            // where the card id belongs.
            var ewbUrl = bootUpUrl + cardId;
            _toshibaSdkService.ChangeEwbUrl(ewbUrl, adminCredentials?.Username, adminCredentials?.Passwords?[0]);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Takes the text after "workflow=" up to the next "&amp;" or the end of the string. For
        /// example, "?workflow=Card&amp;lang=en" gives "Card", and "?workflow=Card" also gives
        /// "Card".
        /// </summary>
        private string GetWorkflowFromBootUpUrl(string bootUpUrl)
        {
            var startIndex = bootUpUrl.IndexOf(WorkflowParam) + WorkflowParam.Length;
            var endIndex = bootUpUrl.IndexOf(Ampersand, startIndex);
            if (endIndex < 0)
            {
                endIndex = bootUpUrl.Length;
            }
            return bootUpUrl.Substring(startIndex, endIndex - startIndex);
        }

        /// <summary>
        /// Packs the configured admin user name and first password with the session's customer id,
        /// the device asset id and the device IP for the credential manager to check.
        /// </summary>
        private Common.Implementation.ToshibaCredentials SetCredentialsForCredentialsManagement(SecurePrinterAdminCredentials adminCredentials, string deviceIpAddress, ISession session)
        {
            return new Common.Implementation.ToshibaCredentials()
            {
                Username = adminCredentials.Username,
                Password = adminCredentials.Passwords[0],
                CustomerId = session.CustomerId,
                DeviceId = session.Device.AssetId,
                DeviceIpAddress = deviceIpAddress
            };
        }

        private readonly ILogProvider _logger;
        private readonly ISessionService _sessionService;
        private readonly IToshibaSdkService _toshibaSdkService;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly IGlobalSettingsClient _globalSettingsClient;
        private readonly IToshibaCredentialManagement _toshibaCredentialManagement;
    }
}
