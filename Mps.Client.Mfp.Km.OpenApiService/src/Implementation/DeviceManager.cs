using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.SecureJobIndexerProxy.Extensions;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Profiling;
using Mps.Client.Mfp.Service.Commons.Profiling.Interfaces;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using Evritro.Core.CustomerContext.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Rest;
using CloseBrowserApplicationRequest = DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests.CloseBrowserApplicationRequest;
#if SEQUENCE_SCAN
using StartJobRequest = DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests.StartJobRequest;
#endif

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    internal class DeviceManager : IKmDeviceManager
    {
        private const int ScanJobRequestTimeoutValue = 30000;
        private const string ScanPdfFileType = "Pdf";
        private const string ScanJpegFileType = "Jpeg";
        private const string ScannedFileName = "ScannedFileName";
        private const string ScanDestinationType = "DestinationType";
        private const string ScanMailBody = "MailBody";
        private const string ScanMailSubject = "MailSubject";
        private const string ScanMailToAddress = "ToAddress";
        private const string ScanMailFromAddress = "FromAddress";
        private const string ScanFolderId = "FolderId";
        private const string ScanSiteId = "SiteId";
        private const string ScanFolderPath = "FolderPath";
        private const string ScanRecipientName = "RecipientName";
        private const string ScanFaxNumber = "FaxNumber";
        private const string ScanSenderName = "SenderName";
        private const string ScanUserData = "ScanUserData";
        private const string ScanUserId = "ScanUserId";
        private const string ScanCompactPdfFileType = "CompactPdf";
        private const string ScanPaperSizeAuto = "auto";
        /// <summary>
        /// Shared by every DeviceManager instance and keyed by device IP address. Writes go through
        /// DeviceInfoProviderLock.
        /// </summary>
        private static volatile Dictionary<string, IDeviceInfoProvider> _deviceInfoProviders = new Dictionary<string, IDeviceInfoProvider>();
        private static readonly object DeviceInfoProviderLock = new object();

        private readonly ILogProvider _logger;
        private readonly Func<IKmDevice, IDeviceInfoProvider> _deviceInfoProviderFactory;
        private readonly ISppAuthenticationService _authenticationService;
        private readonly ISessionService _sessionService;
        private readonly IProfilingService _profilingService;
        private readonly IKmEnvironment _kmEnvironment;
        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly IUserMapper _userMapper;
        private readonly IUserMetadataCacheHandler _userMetadataCacheHandler;
        private readonly string[] _unsupportedScanResolution = new string[] { "Dpi400x400", "Dpi600x600" };


        public DeviceManager(ILogProvider logProvider,
                Func<IKmDevice, IDeviceInfoProvider> deviceInfoProvider,
                ISppAuthenticationService authenticationService,
                ISessionService sessionService,
                IProfilingService profilingService,
                IKmEnvironment kmEnvironment,
                ICustomerContextHelper customerContextHelper,
                IUserMapper userMapper,
                IUserMetadataCacheHandler userMetadataCacheHandler)
        {
            _logger = logProvider;
            _deviceInfoProviderFactory = deviceInfoProvider;
            _authenticationService = authenticationService;
            _sessionService = sessionService;
            _profilingService = profilingService;
            _kmEnvironment = kmEnvironment;
            _customerContextHelper = customerContextHelper;
            _userMapper = userMapper;
            _userMetadataCacheHandler = userMetadataCacheHandler;
        }

        public void UpdateCachedApplicationList(IKmDevice device)
        {
            var deviceInfoProvider = GetDeviceInfoProvider(device);

            ApplicationInfoCollection installedApps;
            if (!deviceInfoProvider.GetInstalledApps(true, out installedApps).Success)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.UpdateCachedApplicationList] Unable to get the list of installed applications for " + device.IpAddress);
                return;
            }
            deviceInfoProvider.Device.InstalledApplications = installedApps;
            lock (DeviceInfoProviderLock)
            {
                _deviceInfoProviders[device.IpAddress] = deviceInfoProvider;
            }
        }

        /// <summary>
        /// Returns the cached provider for the device's IP address. On the first call for that IP
        /// it builds one, reads the auth-browser, pull-print-browser and scan-to-app function
        /// versions onto its Device, and caches it. The check and the build both happen under
        /// DeviceInfoProviderLock, so two threads cannot build the same entry. If the build throws,
        /// the exception is logged and null is returned, and nothing is cached for that IP.
        /// </summary>
        private IDeviceInfoProvider GetDeviceInfoProvider(IKmDevice device)
        {
            DeviceInfoProvider deviceInfoProvider = null;
            try
            {
                lock (DeviceInfoProviderLock)
                {
                    if (_deviceInfoProviders.ContainsKey(device.IpAddress))
                    {
                        //Retrieve the saved device
                        return _deviceInfoProviders[device.IpAddress];
                    }
                    deviceInfoProvider = (DeviceInfoProvider)_deviceInfoProviderFactory(device);
                    var appVersion = deviceInfoProvider.GetAuthBrowserFunctionVersion();
                    deviceInfoProvider.Device.AuthBrowserFunctionVersion = appVersion;

                    var pullVersion = deviceInfoProvider.GetPullPrintBrowserFunctionVersion();
                    deviceInfoProvider.Device.PullPrintBrowserFunctionVersion = pullVersion;

                    var scanVersion = deviceInfoProvider.IsScanToAppBrowserFunctionVersionExists();
                    deviceInfoProvider.Device.ScanToAppBrowserFunctionVersionExists = scanVersion;

                    // A failed installed-apps read here is only logged. The provider is still
                    // cached below, so later calls return it without retrying the read.
                    ApplicationInfoCollection installedApps;
                    if (!deviceInfoProvider.GetInstalledApps(true, out installedApps).Success)
                    {
                        _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetDeviceInfoProvider] Unable to get DeviceInfoProvider for " + device.IpAddress);
                    }
                    else
                    {
                        deviceInfoProvider.Device.InstalledApplications = installedApps;
                    }
                    _deviceInfoProviders[deviceInfoProvider.Device.IpAddress] = deviceInfoProvider;
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, ex, "Exception caught in [DeviceManager.GetDeviceInfoProvider] " + device.IpAddress);
            }
            return deviceInfoProvider;
        }

        /// <summary>
        /// Closes the Secure Print browser app in the given session, using the pull-print-browser
        /// function version, which returns the panel to the main menu. It returns false if the send
        /// fails or the device answers with a NACK.
        /// </summary>
        public bool NavigateToMenu(IKmDevice device, string engineSessionId, Guid AssetId)
        {
            var deviceInfoProvider = GetDeviceInfoProvider(device);
            var closeBrowserRequest = new CloseBrowserApplicationRequest();

            closeBrowserRequest.ClientProtocol.FunctionVersion.ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.PullPrintBrowser;
            closeBrowserRequest.ClientProtocol.FunctionVersion.Major = deviceInfoProvider.Device.PullPrintBrowserFunctionVersion.MajorFunctionVersion;
            closeBrowserRequest.ClientProtocol.FunctionVersion.Minor = deviceInfoProvider.Device.PullPrintBrowserFunctionVersion.MinorFunctionVersion;

            closeBrowserRequest.ApplicationID = "SECURE_PRINT_APPLICATION_ID";
            closeBrowserRequest.ApplicationNo = GetAppNumber(device, "Secure Print", AssetId);
            closeBrowserRequest.SessionID = engineSessionId;

            if (!closeBrowserRequest.Send(device.IpAddress))
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP ({0}): CloseBrowserApplicationRequest - FAILED, SessionId: {1}",
                    device.IpAddress, engineSessionId);
                return false;
            }
            if (closeBrowserRequest.HasNackError)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP ({0}): CloseBrowserApplicationRequest - FAILED, NACK: {1}, SessionId: {2}",
                    device.IpAddress, closeBrowserRequest.NackError.Description, engineSessionId);
                return false;
            }

            _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP ({0}): CloseBrowserApplicationRequest - SUCCESS", device.IpAddress);
            return true;
        }

        public Task<bool> Unlock(IKmDevice device, AccessToken accessToken, SppCredentials credentials, ISession session)
        {
            // Drops the cached provider so that SetupUnlock below builds a new one and re-reads
            // the function versions and app list for this sign-in.
            lock (DeviceInfoProviderLock)
            {
                if (_deviceInfoProviders.ContainsKey(device.IpAddress))
                {
                    _deviceInfoProviders.Remove(device.IpAddress);
                }
            }
            // The request is built first because the accounting metadata needs the device-side
            // user id it carries.
            var authUserWithBrowserRequest = SetupUnlock(device, accessToken, credentials, session.Device.AssetId);
            _userMetadataCacheHandler.SaveUserAccountingMetadata(session, accessToken, authUserWithBrowserRequest.User.UserID);
            return Unlock(device, authUserWithBrowserRequest, accessToken, session.Device.AssetId);
        }

        /// <summary>
        /// Stores the token and user id in the session before contacting the device. If the device
        /// refuses the login, the user data is removed again so that no half-signed-in session
        /// remains. A failure while loading or saving the session returns false before anything is
        /// sent.
        /// </summary>
        public async Task<bool> Unlock(IKmDevice device, AuthenticateUserWithBrowserRequest authUserWithBrowserRequest, AccessToken accessToken, Guid AssetId)
        {
            var assetId = AssetId;
            _profilingService.RecordCheckpoint(assetId.ToString(), Category.DeviceUnlock, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.Unlock] Sending unlock request to KM device");

            ISession session;
            try
            {
                session = await _sessionService.GetSessionAsync(assetId);
                session.User.AccessToken = accessToken;
                session.User.Username = authUserWithBrowserRequest.User.UserID;
                session = await _sessionService.SaveSessionAsync(session);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, ex, "[DeviceManager.Unlock] Exception occurred while updating session");
                return false;
            }

            // The send and its logging run inside the session's customer context.
            using (_customerContextHelper.BeginCustomerContext(session.CustomerId, session.Device.AssetId.ToString(), session.User.UserId))
            {
                // Success requires both that the send went through and that the device did not
                // answer with a NACK.
                if (authUserWithBrowserRequest.Send(device.IpAddress) && !authUserWithBrowserRequest.HasNackError)
                {
                    _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP: Sending AuthenticateUserWithBrowser request - SUCCESS");
                    _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.DeviceUnlock, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.Unlock] Finished unlocking device");
                    return true;
                }

                _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.DeviceUnlock, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.Unlock] Returned from unlock request - failure");
                _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP: Sending AuthenticateUserWithBrowser request - FAILED");
                if (authUserWithBrowserRequest.HasNackError)
                {
                    _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "MFP > APP: Login refused by {0}, {1}", device.IpAddress,
                        authUserWithBrowserRequest.NackError.Description);
                }
                else
                {
                    _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "MFP > APP: Login refused by {0}", device.IpAddress);
                }
            }

            // Reached only on failure. A failure to clean up is logged, and the result stays
            // false.
            try
            {
                session = await _sessionService.RemoveUserDataAndSaveSessionAsync(session);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, ex, "[DeviceManager.Unlock] Exception occurred while removing bad session");
            }

            return false;
        }

        /// <summary>
        /// Signs the user out through the authentication-browser app. Success requires both that
        /// the send went through and that the device did not answer with a NACK. On the failure
        /// path the NACK also picks the log message.
        /// </summary>
        public async Task<bool> Lock(IKmDevice device, Guid AssetId, bool clearUserDataOnLockFailure = true)
        {
            var assetId = AssetId;

            // Setup the lock authbrowser request
            var deviceInfoProvider = GetDeviceInfoProvider(device);
            var modelType = "AUTH_VENDOR_ID";
            var disconnectAuthenticationApp = new LogoutUserRequest(GetAppNumber(device, "MpsAuthentication", assetId), modelType);
            disconnectAuthenticationApp.ClientProtocol.FunctionVersion.ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.AuthenticationBrowser;
            disconnectAuthenticationApp.ClientProtocol.FunctionVersion.Major = deviceInfoProvider.Device.AuthBrowserFunctionVersion.MajorFunctionVersion;
            disconnectAuthenticationApp.ClientProtocol.FunctionVersion.Minor = deviceInfoProvider.Device.AuthBrowserFunctionVersion.MinorFunctionVersion;

            if (disconnectAuthenticationApp.Send(device.IpAddress) && !disconnectAuthenticationApp.HasNackError)
            {
                _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP ({0}): Sending LogoutUserRequest request - SUCCEEDED", device.IpAddress);
                _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.DeviceUnlock, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.lock] Finished locking the device");
                return true;
            }

            _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.DeviceUnlock, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.lock] Returned from lock request - failure");
            _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP: Sending LogoutUserRequest request - FAILED");

            if(disconnectAuthenticationApp.HasNackError)
	            _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP : Engine ({0}) refused to lock, NACK: {1}", device.IpAddress, disconnectAuthenticationApp.NackError.Description);
            else
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP : Engine ({0}) refused to lock ", device.IpAddress);

            // Callers can pass false to keep the session user data when the device refuses to sign
            // out.
            if (clearUserDataOnLockFailure)
            {
                try
                {
                    await _sessionService.RemoveUserDataAndSaveSessionAsync(assetId);
                }
                catch (Exception ex)
                {
                    _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, ex, "[DeviceManager.lock] Exception occurred while removing bad session");
                }
            }

            return false;
        }

        /// <summary>
        /// Builds the AuthenticateUserWithBrowserRequest without sending it. GetAppNumber throws if
        /// "MpsAuthentication" is not installed on the device, and that exception propagates to the
        /// caller.
        /// </summary>
        public AuthenticateUserWithBrowserRequest SetupUnlock(IKmDevice device, AccessToken accessToken, SppCredentials credentials, Guid AssetId)
        {
            var assetId = AssetId;
            _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.ManufacturerApiLogic, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.SetupUnlock] Setting up KM Unlock request");

            _profilingService.RecordCheckpoint(assetId.ToString(), Category.AuthTokenProcessing, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.SetupUnlock] Getting userId from token");
            _profilingService.RecordCheckpoint(assetId.ToString(), Category.AuthTokenProcessing, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.SetupUnlock] Done getting userId from token");
            var kmUserId = GetKMUserId(accessToken, assetId);

            var modelType = "AUTH_VENDOR_ID";
            var appNumber = GetAppNumber(device, "MpsAuthentication", assetId);
            var deviceInfoProvider = GetDeviceInfoProvider(device);
            var authUserWithBrowserRequest = new AuthenticateUserWithBrowserRequest(appNumber, modelType);
            // EnableAuthenticationParameters is set false here and set true again further down.
            // The later assignment is the value the request carries.
            authUserWithBrowserRequest.SecondaryServer = false;
            authUserWithBrowserRequest.AllowLogin = true;
            authUserWithBrowserRequest.EnableAuthenticationParameters = false;
            authUserWithBrowserRequest.AuthenticationServer.ServerName = "MpsAuthentication";
            authUserWithBrowserRequest.AuthenticationServer.ServerType = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AuthenticationServerType.Original;
            authUserWithBrowserRequest.ClientProtocol.FunctionVersion.ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.AuthenticationBrowser;
            authUserWithBrowserRequest.ClientProtocol.FunctionVersion.Major = deviceInfoProvider.Device.AuthBrowserFunctionVersion.MajorFunctionVersion;
            authUserWithBrowserRequest.ClientProtocol.FunctionVersion.Minor = deviceInfoProvider.Device.AuthBrowserFunctionVersion.MinorFunctionVersion;
            authUserWithBrowserRequest.User.UserID = kmUserId;
            authUserWithBrowserRequest.User.UserName = GetUsername(credentials); //This does not appear to be used.  The username present in the onset screen is what we defined as the UserId in the dataset and is hidden from users.
            authUserWithBrowserRequest.User.UserAuthorityType = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.UserAuthorityType.Admin;
            authUserWithBrowserRequest.User.TrackID = kmUserId;
            authUserWithBrowserRequest.User.TrackName = credentials.Username;
            authUserWithBrowserRequest.User.HelloMessage = "";

            // add the security info
            var authParam = _userMapper.AccessTokenToAuthParam(accessToken);
            authUserWithBrowserRequest.EnableAuthenticationParameters = true;
            authUserWithBrowserRequest.EnableAuthenticationCacheParameters = true;
            authUserWithBrowserRequest.AuthenticationParameters[0] = authParam;
            authUserWithBrowserRequest.AuthenticationParameters[1] = 2;
            authUserWithBrowserRequest.AuthenticationParameters[2] = 3;
            authUserWithBrowserRequest.AuthenticationCacheParameters[0] = authParam.ToString();
            authUserWithBrowserRequest.AuthenticationCacheParameters[1] = "2";
            authUserWithBrowserRequest.AuthenticationCacheParameters[2] = "3";
            SetEmailAddress(authUserWithBrowserRequest.User, credentials);
            _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "APP > MFP: Sending AuthenticateUserWithBrowser request");
            _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.ManufacturerApiLogic, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.SetupUnlock] Done setting up unlock request");

            return authUserWithBrowserRequest;
        }

        /// <summary>
        /// Reduces the token's numeric user id modulo 30000 (the value of
        /// ScanJobRequestTimeoutValue), so the device sees an id from 0 to 29999 for non-negative
        /// ids. Example: 123456 gives 3456. Distinct users whose ids differ by a multiple of 30000
        /// get the same string. The same value is sent as UserID and TrackID at sign-in and as
        /// ScanUserId on scan jobs.
        /// </summary>
        private string GetKMUserId(AccessToken accessToken, Guid assetId)
        {
            var userId = accessToken.GetUserIdFromToken(assetId, _authenticationService);
            return (userId % ScanJobRequestTimeoutValue).ToString();
        }

        /// <summary>
        /// FirstName and LastName are joined with a space. A full name that is only whitespace,
        /// such as both parts being empty, leaves the address without a display name. A missing or
        /// malformed address makes MailAddress throw; that is logged, and EmailAddress is left
        /// unset without failing the sign-in.
        /// </summary>
        private void SetEmailAddress(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.UserInfo user, SppCredentials credentials)
        {
            try
            {
                var fullname = credentials.FirstName + " " + credentials.LastName;
                if (string.IsNullOrWhiteSpace(fullname))
                {
                    user.EmailAddress = new MailAddress(credentials.EmailAddress); //email address only
                }
                else
                {
                    user.EmailAddress = new MailAddress(credentials.EmailAddress, fullname); //sender name and address
                }
            }
            catch (Exception)
            {
                _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, $"Unable to set users email address due to invalid email address: {credentials.EmailAddress}");
            }
        }

        /// <summary>
        /// Finds the device-side number of the installed app whose Name equals appName exactly. If
        /// no app matches, or the provider or its Device is null, it throws ArgumentNullException.
        /// The NullReferenceException raised inside the try is caught and ends in that same throw.
        /// Every installed app is logged while searching.
        /// </summary>
        private int GetAppNumber(IKmDevice device, string appName, Guid AssetId)
        {           
            var assetId = AssetId;
            try
            {
                _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.ManufacturerApiLogic, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetAppNumber] Getting auth app number");
                _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetAppNumber]");
                var installedApps = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.ApplicationInfoCollection();

                var deviceInfoProvider = GetDeviceInfoProvider(device);
                if (deviceInfoProvider?.Device == null)
                {
                    _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetAppNumber] Unable to get deviceInfoProvider");
                    throw new NullReferenceException();

                }
                if (deviceInfoProvider.Device.InstalledApplications.Count >= 0)
                {
                    foreach (ApplicationInfo stat in deviceInfoProvider.Device.InstalledApplications)
                    {
                        var temp = ApplicationTypeStringFromEnum(stat.FunctionVersion.ApplicationType);
                        _logger.Runtime.Log(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetAppNumber] {0}: {1}: {2}: {3}.{4}", stat.No, stat.Name, temp, stat.FunctionVersion.Major, stat.FunctionVersion.Minor);

                        if (stat.Name == appName)
                        {
                            _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.ManufacturerApiLogic, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, $"[DeviceManager.GetAppNumber] Done getting auth app number - success. {appName} = {stat.No}");
                            return stat.No;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, ex, "[DeviceManager.GetAppNumber] Exception listing apps");
            }

            _profilingService.RecordCheckpointAndFlush(assetId.ToString(), Category.ManufacturerApiLogic, ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetAppNumber] Done getting auth app number - failure");
            _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "Auth app not found on device: {0}", device.IpAddress);
            throw new ArgumentNullException();
        }

        /// <summary>
        /// Uses a provider fresh from the factory rather than the cache, so the setup function
        /// version is read from the device on every call.
        /// </summary>
        public ScanFunctionInfo GetScanCapabilitiesFromDevice(IKmDevice device)
        {
            var setupVersion = ((DeviceInfoProvider)_deviceInfoProviderFactory(device)).GetSetupFunctionVersion();
            var getDeviceRequest = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.GetDeviceInfoRequest();
            getDeviceRequest.ClientProtocol.FunctionVersion = new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion()
            {
                ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup,
                Major = setupVersion.MajorFunctionVersion,
                Minor = setupVersion.MinorFunctionVersion,
                Special = ""
            };
            var deviceInfoResponse = getDeviceRequest.Send(device.IpAddress);
            return deviceInfoResponse.Scan.Function;
        }

        /// <summary>
        /// Text for logging only. A value that does not parse as an integer becomes 0 through
        /// TryParse. Any number that matches no case returns the literal "Undfined".
        /// </summary>
        private string ApplicationTypeStringFromEnum(string applicationType)
        {
            string enumName = "Undfined";
            int res = 0;
            int.TryParse(applicationType, out res);
            switch (res)
            {
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.ScanTypeD:
                    enumName = "ScanTypeD";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.ScanTypeS:
                    enumName = "ScanTypeS";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.PullPrint:
                    enumName = "PullPrint";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.JobManagement:
                    enumName = "JobManagement";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Authentication:
                    enumName = "Authentication";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Setup:
                    enumName = "Setup";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.AuthenticationBrowser:
                    enumName = "AuthenticationBrowser";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.ScanBrowser:
                    enumName = "ScanBrowser";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.PullPrintBrowser:
                    enumName = "PullPrintBrowser";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.ScreenSaver:
                    enumName = "ScreenSaver";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.BrowserLauncher:
                    enumName = "BrowserLauncher";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.GeneralBrowser:
                    enumName = "GeneralBrowser";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.Link:
                    enumName = "Link";
                    break;
                case (int)DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.OtherA:
                    enumName = "OtherA";
                    break;
            }
            return enumName;
        }

        /// <summary>
        /// With single sign-on the login name is used; otherwise the display name "First Last".
        /// </summary>
        private string GetUsername(SppCredentials credentials)
        {
            if (_kmEnvironment.EnableSingleSignOn)
            {
                return credentials.Username;
            }
            return (credentials.FirstName + " " + credentials.LastName);
        }

#if SEQUENCE_SCAN // the scan job: the Scan sequence library (085)
        public Task<bool> StartScanning(ISession session, string sessionId, ScanConfiguration scanConfiguration, IKmDevice device, Guid assetId)
        {
            _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.StartScanning]: Start Scanning in session " + sessionId);
            try
            {
                return Task.FromResult(StartScanJob(session, sessionId, scanConfiguration, device, assetId));
            }
            catch(Exception ex)
            {   _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.StartScanning]: Failure. " + ex.Message);
                return Task.FromResult(false);
            }
        }

        /// <summary>
        /// Runs on the calling thread and returns a finished task. Any exception, including an
        /// unknown enum name in the scan settings or a missing app number, is logged and becomes
        /// false, so callers never see a faulted task.
        /// </summary>
        private bool StartScanJob(ISession session, string sessionId, ScanConfiguration scanConfiguration, IKmDevice device, Guid assetId)
        {
            // App number lookup uses the "Secure Print" app, the same one NavigateToMenu closes.
            // It throws if that app is missing, and StartScanning turns that into false.
            var setupVersion = ((DeviceInfoProvider)_deviceInfoProviderFactory(device)).GetSetupFunctionVersion();
            var appNumber = GetAppNumber(device, "Secure Print", assetId);
            var customerId = session.CustomerId;
            var hostName = "DeviceManager.StartScanJob";

            
            var startScanRequest = new StartJobRequest();
            startScanRequest.ApplicationID = "SECURE_PRINT_APPLICATION_ID";
            startScanRequest.ApplicationNo = appNumber;
            startScanRequest.JobTicketID = CreateUniqueJobTicketId();
            startScanRequest.ClientProtocol.FunctionVersion.Major = setupVersion.MajorFunctionVersion;
            startScanRequest.ClientProtocol.FunctionVersion.Minor = setupVersion.MinorFunctionVersion;
            startScanRequest.ClientProtocol.FunctionVersion.ApplicationType = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType.ScanBrowser;
            // The request timeout is in milliseconds, so 30000 is 30 seconds.
            startScanRequest.ClientProtocol.RequestTimeout = ScanJobRequestTimeoutValue;
            startScanRequest.ClientProtocol.OpenAPIVersion.Major = device.OpenApiVersionMajor;
            startScanRequest.ClientProtocol.OpenAPIVersion.Minor = device.OpenApiVersionMinor;
            startScanRequest.ClientProtocol.UseDeviceDescription = true;
            startScanRequest.SessionID = sessionId;
            startScanRequest.DisplayPreview = false;
            startScanRequest.ScanSetting = GetScanJobSettings(scanConfiguration);
            // The device uploads the scanned files to this WebDAV endpoint using the session's
            // customer id and access token as credentials. A session without an access token
            // throws here.
            startScanRequest.ImageTransferSetting = GetWebDavServerDetails(session);		   
            var kmUserId = GetKMUserId(session.User.AccessToken, assetId);
            startScanRequest.CustomSetting.ScreenID = "CUSTOM";
            
            // The custom input values are added in this order: file name, destination type,
            // destination fields, then user id. Each key takes a single value.
            AddScanFileSetting(startScanRequest, scanConfiguration.FileName.ToString());
            AddDestinationSettings(startScanRequest, scanConfiguration);
            AddUserIdInControlFile(startScanRequest, kmUserId);
		
            if (startScanRequest.Send(device.IpAddress) && !startScanRequest.HasNackError)
            {
                _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica,$"[{hostName}] [{customerId}:{assetId}]: MFP > APP: Sending StartJobRequest for Scan - Success ");
                return true;
            }
            if (startScanRequest.HasNackError)
            {
                _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica,$"[{hostName}] [{customerId}:{assetId}]: MFP > APP: Scan request refused by {device.IpAddress} with NackError {startScanRequest.NackError.Description}");
            }
            else
            {
                _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica,$"[{hostName}] [{customerId}:{assetId}]: MFP > APP: Scan request refused by {device.IpAddress}");
            }
            return false;
        }

        /// <summary>
        /// Returns the first 15 lowercase hex characters of the MD5 of a fresh GUID string. The
        /// full hash is 32 characters, so about 60 bits of it remain. Each call gives a different
        /// ticket id for each scan request.
        /// </summary>
        private string CreateUniqueJobTicketId()
        {
            string guidValue = Guid.NewGuid().ToString();
            using (System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create())
            {
                var md5HashedValue = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(guidValue));
                StringBuilder builder = new StringBuilder();
                foreach (var md5HashedChar in md5HashedValue)
                {
                    builder.Append(md5HashedChar.ToString("x2").ToLower());
                }
                return builder.ToString().Substring(0, 15);
            }            
        }

        /// <summary>
        /// Every setting is given explicitly so that the device's own defaults do not apply.
        /// FileType, ScanResolution, ScanColor, OriginalSide and a non-auto MediaSizeName must
        /// spell SDK enum member names exactly, or Enum.Parse throws.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.SelectedScanSetting GetScanJobSettings(ScanConfiguration scanConfiguration)
        {
            var scanSetting = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.SelectedScanSetting();
            scanSetting.FileType.Value = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanFileType), scanConfiguration.ScanAttributes.FileType.ToString());

            // Both the orientation and the size name must contain "auto" to select the Sort size
            // type. The orientation check is case-sensitive, while the size name is lower-cased
            // first.
            if (scanConfiguration.ScanAttributes.MediaOrientation.IndexOf(ScanPaperSizeAuto) > -1 && scanConfiguration.ScanAttributes.MediaSizeName.ToLower().IndexOf(ScanPaperSizeAuto) > -1)
            {
                scanSetting.ScanSize.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanSizeType.Sort;
            }

            // A JPEG holds one page per file, so a multi-page job is split every single page.
            // Other file types stay as one file.
            if (scanConfiguration.ScanAttributes.FileType.Equals(ScanJpegFileType))
            {
                scanSetting.FileType.PageSetting.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPageSettingType.MultiPage;
				scanSetting.FileType.PageSetting.SeparationNumber = 1;
            }
            else
            {
                scanSetting.FileType.PageSetting.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanPageSettingType.SinglePage;
            }

            if(scanConfiguration.ScanAttributes.FileType.Equals(ScanPdfFileType))
            {
                scanSetting.FileType.OutlinePdf.Value = false;
            }
            
            // Searchable PDF is switched off for both PDF and CompactPdf. Outline PDF is switched
            // off only for plain PDF.
            if (scanConfiguration.ScanAttributes.FileType.Equals(ScanPdfFileType) || scanConfiguration.ScanAttributes.FileType.Equals(ScanCompactPdfFileType))
            {
                scanSetting.FileType.SearchablePDF.Value = false;
            }

            scanSetting.FileType.Ocr.Value = false;
            scanSetting.FileType.Signature.Value = false;
            scanSetting.Sharpness.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanSharpnessType.Normal;			
            scanSetting.Resolution.Value = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanResolutionType), scanConfiguration.ScanAttributes.ScanResolution.ToString());
            scanSetting.Color.Value = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanColorType), scanConfiguration.ScanAttributes.ScanColor.ToString());

            // Set the scan size if it is not auto.
            if (scanConfiguration.ScanAttributes.MediaOrientation.IndexOf(ScanPaperSizeAuto) == -1 && scanConfiguration.ScanAttributes.MediaSizeName.ToLower().IndexOf(ScanPaperSizeAuto) == -1)
            {
                scanSetting.ScanSize.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanSizeType.Standard;
                scanSetting.ScanSize.StandardSize = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanStandardSizeType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanStandardSizeType), scanConfiguration.ScanAttributes.MediaSizeName.ToString());
            }

            scanSetting.OriginalDirection.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanOriginalDirectionType.Up;
            scanSetting.Duplex.Value = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanDuplexType)Enum.Parse(typeof(DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanDuplexType), scanConfiguration.ScanAttributes.OriginalSide.ToString());
            scanSetting.SeparateScan.Value = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanSeparateType.Off;
            scanSetting.Originals.SettingDetails.LongOriginal = false;
            scanSetting.Originals.SettingDetails.ThinPaperOriginal = true;
            scanSetting.Originals.SettingDetails.ZFoldedOriginal = false;
            scanSetting.Originals.SettingDetails.MixedOriginal = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ScanMixedOriginalType.Off;
            scanSetting.BookOriginal.Value = false;
            return scanSetting;
        }

        /// <summary>
        /// The file goes to OpenApiHost, on the configured port and directory, with SSL set by
        /// configuration and no proxy.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.ImageTransferSetting GetWebDavServerDetails(Evritro.Mfp.Services.Lib.Session.Interfaces.ISession session)
        {
            var webDavImageTransferSetting = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.WebDavImageTransferSetting
            {
                Address = _kmEnvironment.OpenApiHost,
                PortNo = _kmEnvironment.WebDAVPortNumber,
                UseSsl = _kmEnvironment.SslEnabledForWebDAV,
                Directory = _kmEnvironment.ScannedFileDirectory,
                UserName = session.CustomerId.ToString(),
                UserPassword = session.User.AccessToken.AccessToken.ToString(),
                UseProxy = false,
            };
            _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "[DeviceManager.GetWebDavServerDetails]: Scans should be transferred via WebDAV to " + webDavImageTransferSetting.Address + ":" + webDavImageTransferSetting.PortNo);

            return webDavImageTransferSetting;
        }

        private void AddScanFileSetting(StartJobRequest startJobReq, string fileName)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScannedFileName, fileName));
        }

        /// <summary>
        /// The destination type is always sent. A type that matches no case adds no further fields.
        /// </summary>
        private void AddDestinationSettings(StartJobRequest startJobReq, ScanConfiguration scanConfiguration)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanDestinationType, scanConfiguration.DestinationType.ToString()));

            switch (scanConfiguration.DestinationType.ToString())
            {
                case "SCAN_TO_EMAIL":
                    AddEmailSettings(startJobReq, scanConfiguration.EmailAttributes.fromAddress.ToString(),
                        scanConfiguration.EmailAttributes.toAddress.ToString(), scanConfiguration.EmailAttributes.subject.ToString(),
                        scanConfiguration.EmailAttributes.mailBody.ToString());
                    break;
                case "SCAN_TO_ONEDRIVE":
                    AddOneDriveSettings(startJobReq, scanConfiguration.OneDriveAttributes.folderId.ToString());
                    break;
                case "SCAN_TO_SHAREPOINT":
                    AddSharePointSettings(startJobReq, scanConfiguration.SharePointAttributes.folderId.ToString(), scanConfiguration.SharePointAttributes.siteId.ToString());
                    break;
                case "SCAN_TO_NETWORK":
                    AddScanToNetworSettings(startJobReq, scanConfiguration.NetworkFolderAttributes.folderPath.ToString());
                    break;
                // Fax reads toAddress from EmailAttributes as well, so EmailAttributes must be set
                // for fax jobs too. The fax message travels under the MailBody key.
                case "SCAN_TO_FAX":
                    AddFaxSettings(startJobReq, scanConfiguration.FaxAttributes.RecipientName.ToString(),
                        scanConfiguration.FaxAttributes.FaxNumber.ToString(), scanConfiguration.FaxAttributes.SenderName.ToString(),
                        scanConfiguration.FaxAttributes.Message.ToString(), scanConfiguration.EmailAttributes.toAddress.ToString());
                    break;
            }
        }

        private void AddEmailSettings(StartJobRequest startJobReq, string fromAddress, string toAddress, string mailSubject, string mailBody)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanMailFromAddress, fromAddress));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanMailToAddress, toAddress));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanMailSubject, mailSubject));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanMailBody, mailBody));
        }

        private void AddFaxSettings(StartJobRequest startJobReq, string recipientName, string faxNumber, string senderName, string mailBody, string toAddress)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanRecipientName, recipientName));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanFaxNumber, faxNumber));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanSenderName, senderName));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanMailBody, mailBody));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanMailToAddress, toAddress));
        }

        private void AddOneDriveSettings(StartJobRequest startJobReq, string folderId)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanFolderId, folderId));
        }

        private void AddSharePointSettings(StartJobRequest startJobReq, string folderId, string siteId)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanFolderId, folderId));
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanSiteId, siteId));
        }

        private void AddScanToNetworSettings(StartJobRequest startJobReq, string folderPath)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanFolderPath, folderPath));
        }

        private void AddUserIdInControlFile(StartJobRequest startJobReq, string userId)
        {
            startJobReq.CustomSetting.InputControlValues.Add(GeCustomSettingInputControlValues(ScanUserId, userId));
        }

        /// <summary>
        /// Wraps one key and its single value as a panel input value, the form the device's custom
        /// screen reads.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlValue GeCustomSettingInputControlValues(string inputKey, string inputValue)
        {
            return new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input.InputControlValue(inputKey, new string[] { inputValue });
        }
#endif

        /// <summary>
        /// Returns false when the device lacks the scan-to-app browser function. It also returns
        /// false when no provider can be built, because the null dereference is caught and logged.
        /// </summary>
        public bool IsScanSupported(IKmDevice device)
        {
            _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, $"[DeviceManager.IsScanSupported]: called");
            var scanEnabled = false;
            try
            {
                scanEnabled = GetDeviceInfoProvider(device).Device.ScanToAppBrowserFunctionVersionExists;

            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Konica, "Exception caught in [DeviceManager.IsScanSupported]:" + ex.Message);
            }
            return scanEnabled;
        }
    }
}
