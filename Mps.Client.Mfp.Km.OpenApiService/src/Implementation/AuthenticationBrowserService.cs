/*
 * Runs a listening server that devices call during sign-in and usage, and answers each device
 * request by filling in the response object carried on the event arguments. The constructor
 * configures the server from the environment and attaches one handler per request type; user
 * authentication goes to a handler supplied by the card authentication service. Start and Stop
 * wrap the server's own start and stop, turning exceptions into logged error messages. The
 * function-limitation, charge-setting and startup handlers build their answers from the options
 * provider, the account map and the settings service. Credit requests mark the matching session as
 * unlocked, and charge notifications with a user and authentication parameters are handed to the
 * job processor.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.SecureJobIndexerProxy;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise.Interface;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    /// <summary>
    /// Owns a single server instance for its whole lifetime, and every handler defined in this
    /// class sets Result on the response it receives, either true or false.
    /// </summary>
    public class AuthenticationBrowserService : IAuthenticationBrowserService, IDisposable
    {

        private readonly ILogProvider _logger;
        /// <summary>
        /// Built once in the constructor, so its Ssl, Port and CertificateFilePath are already set
        /// before StartService reads the certificate path.
        /// </summary>
        public AuthBrowserServer AuthenticationBrowserServer { get; }

        private readonly ISessionService _sessionService;

        private readonly ISppJobsService _sppJobsService;

        private readonly IAccountMapProvider _accountMapProvider;

        private readonly IJobProcessor _jobProcessor;
        private readonly ISppSettingsService _sppSettingsService;

        /// <summary>
        /// Read again on every function-limitation request, so assigning a new provider changes the
        /// answers given to later requests without restarting the server.
        /// </summary>
        public IAuthBrowserProvisioningOptionsProvider OptionsProvider { get; set; }

        /// <summary>
        /// The environment is used only to configure the server and the card authentication service
        /// only to supply its OnUserAuthenticate handler; neither one is stored in a field.
        /// </summary>
        public AuthenticationBrowserService(ILogProvider logger, ISessionService sessionContainer, ISppJobsService sppJobsService, IKmEnvironment kmEnvironment, IAuthBrowserProvisioningOptionsProvider optionsProvider, IAccountMapProvider accountMapProvider, IJobProcessor jobProcessor, ICardAuthenticationService cardAuthenticationService, ISppSettingsService sppSettingsService)
        {
            _logger = logger;
            _sessionService = sessionContainer;
            _sppJobsService = sppJobsService;
            _accountMapProvider = accountMapProvider;
            _sppSettingsService = sppSettingsService;
            _jobProcessor = jobProcessor;
            // The environment values are read once here, so changes to the environment after
            // construction do not reach the server.
            AuthenticationBrowserServer = new AuthBrowserServer()
            {
                Ssl = kmEnvironment.UseSsl,
                Port = kmEnvironment.AuthListeningPort,
                CertificateFilePath = kmEnvironment.OpenApiCertificateFilePath
            };
            OptionsProvider = optionsProvider;
            AuthenticationBrowserServer.DeviceConnectConfirm += OnDeviceConnectConfirm;
            AuthenticationBrowserServer.FunctionLimitationRequest += OnFunctionLimitationRequest;
            AuthenticationBrowserServer.ChargeSettingRequest += OnChargeSettingRequest;
            AuthenticationBrowserServer.CreditRequest += OnCreditRequest;
            AuthenticationBrowserServer.CreditReturn += OnCreditReturn;
            AuthenticationBrowserServer.LogoutNotify += OnLogoutNotify;
            AuthenticationBrowserServer.StartupRequest += OnStartupRequest;
            AuthenticationBrowserServer.CounterNotify += OnCounterNotify;
            AuthenticationBrowserServer.ChargeNotify += OnChargeNotify;
            AuthenticationBrowserServer.SpecialUserChargeNotify += SpecialUserChargeNotify;
            // User authentication is not answered in this class; the card authentication service's
            // handler is attached to the server directly.
            AuthenticationBrowserServer.UserAuthenticate += cardAuthenticationService.OnUserAuthenticate;
        }

        /// <summary>
        /// Reports failure through the return value and errorMsg instead of throwing, and errorMsg
        /// stays empty on success.
        /// </summary>
        public bool StartService(out string errorMsg)
        {
            errorMsg = string.Empty;

            // This check does not look at Ssl, so startup needs the certificate file in both
            // modes, and a missing file fails before the server is touched.
            if (!File.Exists(AuthenticationBrowserServer.CertificateFilePath))
            {
                errorMsg = "[AuthBrowserService.StartService] AuthBrowserService server certificate file not found.";
                return false;
            }

            try
            {
                // Any exception from the server start is caught, and only its message is kept in
                // errorMsg.
                AuthenticationBrowserServer.StartService();
            }
            catch (Exception e)
            {
                errorMsg = "[AuthBrowserService.StartService] Failed to start AuthenticationBrowser service. Error: " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirrors StartService: exceptions from the server stop become a false return with the
        /// exception message in errorMsg.
        /// </summary>
        public bool StopService(out string errorMsg)
        {
            errorMsg = string.Empty;
            try
            {
                AuthenticationBrowserServer.StopService();
            }
            catch (Exception e)
            {
                errorMsg = "[AuthBrowserService.StopService] Failed to stop Authentication Browser service. Error: " + e.Message;
                return false;
            }
            return true;
        }

        public bool IsServiceStarted()
        {
            // Reads the server's own flag, so it reflects the real listening state rather than
            // whether Start was called.
            return AuthenticationBrowserServer.IsStarted;
        }

        private void OnDeviceConnectConfirm(object sender, DeviceConnectConfirmEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnDeviceConnectConfirm] from {e.IPAddress}");
            // Every connecting device is accepted; the caller's address is only logged.
            e.Response.Result = true;
        }

        /// <summary>
        /// Event handler for the <see cref="AuthBrowserServer.FunctionLimitationRequest"/> event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">An instance of <see cref="FunctionLimitationRequestEventArgs"/> containing the event data.</param>
        /// <remarks>
        /// This method logs the source IP address of the request, retrieves authentication browser provisioning options,
        /// and sets the appropriate properties in the response to enforce function and access limitations as per the provisioning options.
        /// The method also sets the `Result` property of the response to true, indicating that the request has been processed successfully.
        /// </remarks>
        private void OnFunctionLimitationRequest(object sender, FunctionLimitationRequestEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnFunctionLimitationRequest] from {e.IPAddress}");

            // The options are fetched per request, so each response reflects the provisioning
            // options at the moment the device asks.
            AuthBrowserProvisioningOptionsFunctionLimitations functionOptions = OptionsProvider.AuthBrowserProvisioningOptions.FunctionLimitations;

            e.Response.Result = true;
            // FaxOnly is fixed to false and does not depend on any option.
            e.Response.FunctionLimitation.AddressManualInput.FaxOnly = false;

            e.Response.FunctionLimitation.AllowAddressManualInput = functionOptions.AllowAddressManual;
            e.Response.FunctionLimitation.AllowBox = functionOptions.AllowUserBox;
            e.Response.FunctionLimitation.AllowColorPrint = functionOptions.AllowPublicUserColorPrint;
            // AllowScanFaxColour feeds three flags: AllowColorSend here, and the scan and fax
            // colour limitations below, so a single option switches all three together.
            e.Response.FunctionLimitation.AllowColorSend = functionOptions.AllowScanFaxColour;            
            // One option, AllowCopyPrintColour, controls both the copy and the print colour
            // limitation.
            e.Response.FunctionLimitation.ColorLimitation.AllowCopy = functionOptions.AllowCopyPrintColour;
            e.Response.FunctionLimitation.ColorLimitation.AllowPrint = functionOptions.AllowCopyPrintColour;
            // AllowPrintSend is used twice, for the colour limitation here and for the general
            // AllowPrintSend flag further down.
            e.Response.FunctionLimitation.ColorLimitation.AllowPrintSend = functionOptions.AllowPrintSend;
            e.Response.FunctionLimitation.ColorLimitation.AllowScan = functionOptions.AllowScanFaxColour;
            e.Response.FunctionLimitation.ColorLimitation.AllowFax = functionOptions.AllowScanFaxColour;


            e.Response.FunctionLimitation.AllowCopy = functionOptions.AllowCopy;
            e.Response.FunctionLimitation.AllowFax = functionOptions.AllowFax;
            e.Response.FunctionLimitation.AllowMobileReception = functionOptions.AllowMobileReception;
            e.Response.FunctionLimitation.AllowMonochromePrint = functionOptions.AllowPublicUserMonochromePrint;
            e.Response.FunctionLimitation.AllowPrint = functionOptions.AllowPrint;
            e.Response.FunctionLimitation.AllowPrintSend = functionOptions.AllowPrintSend;
            e.Response.FunctionLimitation.AllowScan = functionOptions.AllowScan;
            e.Response.FunctionLimitation.AllowScanToUsb = functionOptions.AllowScanToUsb;
            e.Response.FunctionLimitation.AllowUsbMemoryReading = functionOptions.AllowUsbMemoryReading;
            e.Response.FunctionLimitation.AllowWebBrowser = functionOptions.AllowWebBrowser;
            e.Response.FunctionLimitation.AllowFileDownload = functionOptions.AllowFileDownload;
            e.Response.FunctionLimitation.AllowFileUpload = functionOptions.AllowFileUpload;
            e.Response.FunctionLimitation.ReferenceLevel = functionOptions.ReferenceLevel;
            // EnableAdminPrivilegeSetting grants or withholds the admin privilege and the box
            // admin privilege together.
            e.Response.FunctionLimitation.PrivilegeSetting.AdminPrivilege = functionOptions.EnableAdminPrivilegeSetting;
            e.Response.FunctionLimitation.PrivilegeSetting.BoxAdminPrivilege = functionOptions.EnableAdminPrivilegeSetting;
        }

        private void OnChargeSettingRequest(object sender, ChargeSettingRequestEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeSettingRequest] from {e.IPAddress}");

            // Result is true even when the account map is not initialized; in that case
            // ChargeSetting is not assigned and the failure only appears in the error log.
            e.Response.Result = true;

            if (_accountMapProvider.Initialized)
            {
                e.Response.ChargeSetting = _accountMapProvider.AccountMap.ChargeSetting;
                _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeSettingRequest] AccountMap returned to {e.IPAddress}");
            }
            else
            {
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.OnChargeSettingRequest] Unable to return AccountMap to {e.IPAddress}");
            }
        }

        /// <summary>
        /// Decides whether the device opens a default application after startup, and blocks on each
        /// async lookup with GetResult because the event handler itself is synchronous.
        /// </summary>
        private void OnStartupRequest(object sender, StartupRequestEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnStartupRequest] from {e.IPAddress}");

            // Set to true first so that only the two failure branches below have to change it.
            e.Response.Result = true;
            // A malformed MfpNode or a missing session returns false to the device, as in the
            // logout handler.
            if (!Guid.TryParse(e.Request.MfpNode, out var sessionId))
            {
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.OnStartupRequest] MfpNode value is not valid assetId.");
                e.Response.Result = false;
                return;
            }
            var session = _sessionService.GetSessionAsync(sessionId).GetAwaiter().GetResult();
            if (session == null)
            {
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.OnStartupRequest] Session not found.");
                e.Response.Result = false;
                return;
            }

            // If auth-to-home is on, the scan-to lookup is skipped by short-circuit and the app is
            // disabled; otherwise it is disabled when scan-to is off or when the site service is
            // cloud based, and enabled only when all three checks pass, for example authToHome
            // false, scanTo true and cloud false.
            var isAuthToHomeEnabled = IsAuthToHomeEnabled(session.CustomerId, session.Device.AssetId).GetAwaiter().GetResult();

            // IsAuthToHomeEnabled turns a lookup failure into false, so a settings error there
            // falls through to the scan-to and cloud checks instead of ending the request.
            if (isAuthToHomeEnabled || !IsScanToEnabled(session.CustomerId, "km", session.Device.AssetId).GetAwaiter().GetResult())
            {
                _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnStartupRequest] - AuthToHome or NoScan - DefaultApplication.Enabled = false");
                e.Response.DefaultApplication.Enabled = false;
            }

            else if (IsCloudBasedSiteService())
            {
                _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnStartupRequest] - CloudSS - DefaultApplication.Enabled = false");
                e.Response.DefaultApplication.Enabled = false;
            }
            else
            {
                _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnStartupRequest] - ELSE (no authtohome, scan, or non-cloud) - DefaultApplication.Enabled = true, OpenAPIApplicationName set to Secure Print");
                e.Response.DefaultApplication.Enabled = true;
                // The device receives this application name only in the enabled branch; the
                // disabled branches leave it unset.
                e.Response.DefaultApplication.OpenAPIApplicationName = "Secure Print";
            }

        }

        /// <summary>
        /// Returns the settings service task unchanged, so any failure surfaces only to the caller
        /// that awaits it.
        /// </summary>
        public Task<bool> IsScanToEnabled(Guid customerId, string vendor, Guid assetId)
        {
            return _sppSettingsService.GetScanToEnabledAsync(customerId, vendor, assetId);
        }

        public bool IsCloudBasedSiteService()
        {
            return _sppSettingsService.GetIsCloudBasedSiteService();
        }

        /// <summary>
        /// Defaults to false on any exception, and the log entry records that an exception happened
        /// but not its message.
        /// </summary>
        public async Task<bool> IsAuthToHomeEnabled(Guid customerId, Guid assetId)
        {
            var authToHomeEnabled = false;
            try
            {
                authToHomeEnabled = await _sppSettingsService.GetAuthToHomeEnabledAsync(customerId, assetId);
            }
            catch (Exception)
            {
                _logger.Runtime.LogError(Vendor.Km, $"[AuthenticationBrowserService.IsAuthToHomeEnabled] Exception caught in sppSettingsService.GetAuthToHomeEnabledAsync");
            }
            return authToHomeEnabled;
        }

        private void OnCreditRequest(object sender, CreditRequestEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnCreditRequest] from {e.IPAddress}");

            // An MfpNode that is not a GUID skips the unlock, but the request is still answered
            // with Result true.
            if (Guid.TryParse(e.Request.MfpNode, out Guid sessionId))
            {
                // The stored session is converted to KmSession so that IsUnlocked can be set
                // before it is saved back under the same session.
                var session = KmSession.Convert(_sessionService.GetSessionAsync(sessionId).GetAwaiter().GetResult());
                session.IsUnlocked = true;
                _sessionService.SaveSessionAsync(session);
            }

            e.Response.Result = true;
        }

        /// <summary>
        /// Acknowledges the credit return without changing any session or job state.
        /// </summary>
        private void OnCreditReturn(object sender, CreditReturnEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnCreditReturn] from {e.IPAddress}");
            e.Response.Result = true;
        }

        /// <summary>
        /// Acknowledges counter notifications; the counter data is neither logged nor stored.
        /// </summary>
        private void OnCounterNotify(object sender, CounterNotifyEvetArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnCounterNotify] from {e.IPAddress}");
            e.Response.Result = true;
        }

        /// <summary>
        /// Handles the <see cref="AuthBrowserServer.ChargeNotify"/> event triggered when a device application is used.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An instance of <see cref="ChargeNotifyEventArgs"/> containing details about the charge notification, including user and job information.</param>
        /// <remarks>
        /// This method is responsible for:
        /// - Logging details about the charge event.
        /// - Validating the user ID and authentication parameters.
        /// - Queuing the job for further processing by the <see cref="_jobProcessor"/>.
        /// </remarks>
        private void OnChargeNotify(object sender, ChargeNotifyEventArgs e)
        {
            // Result is set before any check, so every early return below still acknowledges the
            // notification to the device.
            e.Response.Result = true;
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeNotify] A device application was used on {e.IPAddress}");

            var userId = e.Request.UserID;

            // If no user specified, the job is not tracked
            if (userId.Equals(string.Empty))
            {
                _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeNotify] Unknown user. Job will not be tracked.");
                return;
            }

            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeNotify] User: {userId}");

            // Validate authentication parameters
            if (e.Request.AuthenticationParameters == null || e.Request.AuthenticationParameters.Length == 0)
            {
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.OnChargeNotify] Request.AuthenticationParameters are invalid.");
                return;
            }

            // Builds "Authentication Parameters: A, B, " and then cuts the final two characters;
            // since the array is known to be non-empty there is always a trailing ", " to remove,
            // giving "Authentication Parameters: A, B".
            string authParameters = e.Request.AuthenticationParameters.Aggregate("Authentication Parameters: ", (current, authParameter) => current + authParameter.ToString() + ", ");
            authParameters = authParameters.Substring(0, authParameters.Length - 2);
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeNotify] {authParameters}");

            // The only place in this class that hands work to the job processor; the whole event
            // args object is queued, not a copy of selected fields.
            _jobProcessor.QueueJob(e);
        }

        /// <summary>
        /// Handles the <see cref="AuthBrowserServer.SpecialUserChargeNotify"/> event when charge information is processed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An instance of <see cref="SpecialUserChargeNotifyEventArgs"/> containing the event data, including user ID, job type, and counter information.</param>
        /// <remarks>
        /// This method logs detailed information about the device application charge notification, including job type and counter values.
        /// It also handles specific user types (e.g., public users) to determine whether to track the usage.
        /// </remarks>
        private void SpecialUserChargeNotify(object sender, SpecialUserChargeNotifyEventArgs e)
        {
            // As in OnChargeNotify, the acknowledgement is set first so that the early return
            // still answers the device.
            e.Response.Result = true;
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.SpecialUserChargeNotify] A device application was used on {e.IPAddress}");

            var userId = e.Request.UserID;

            if (userId.Equals(string.Empty))
            {
                // The same empty-user case that OnChargeNotify logs as verbose is logged here as
                // an error.
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.SpecialUserChargeNotify] Unknown user. Job will not be tracked.");
                return;
            }

            var jobType = string.Empty;

            // The label is used only for logging; Undefined, NotSet and any value not listed all
            // map to "Undefined".
            switch (e.Request.Charge.JobType)
            {
                case NotifyJobType.Copy:
                    jobType = "Copy";
                    break;
                case NotifyJobType.Print:
                    jobType = "Print";
                    break;
                case NotifyJobType.Scan:
                    jobType = "Scan";
                    break;
                case NotifyJobType.Fax:
                    jobType = "Fax";
                    break;
                case NotifyJobType.SpecialUserCumulate:
                    jobType = "SpecialUserCumulate";
                    break;
                case NotifyJobType.Undefined:
                case NotifyJobType.NotSet:
                default:
                    jobType = "Undefined";
                    break;
            }

            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnChargeNotify] Job type: {jobType}");

            // Counters
            _logger.Runtime.LogVerbose(Vendor.Km, $"           Counters: ");

            _logger.Runtime.LogVerbose(Vendor.Km, $"                Copy Counters: ");
            _logger.Runtime.LogVerbose(Vendor.Km, $"                        Copy Total: " + e.Request.Counter.CopyTotal);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Black Copies: " + e.Request.Counter.CopyBlack);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                   1 Colour Copies: " + e.Request.Counter.CopySingleColor);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                   2 Colour Copies: " + e.Request.Counter.CopyBiColor);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                     Colour Copies: " + e.Request.Counter.CopyFullColor);

            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Large Copies: " + e.Request.Counter.CopyTotalLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                Large Black Copies: " + e.Request.Counter.CopyBlackLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"             Large 1 Colour Copies: " + e.Request.Counter.CopySingleColorLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"             Large 2 Colour Copies: " + e.Request.Counter.CopyBiColorLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"               Large Colour Copies: " + e.Request.Counter.CopyFullColorLarge);

            _logger.Runtime.LogVerbose(Vendor.Km, $"               Print Counters: ");
            _logger.Runtime.LogVerbose(Vendor.Km, $"                       Print Total: " + e.Request.Counter.PrintTotal);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                            Prints: " + e.Request.Counter.Prints);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Black Prints: " + e.Request.Counter.PrintBlack);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                   2 Colour Prints: " + e.Request.Counter.PrintBiColor);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                Full Colour Prints: " + e.Request.Counter.PrintFullColor);

            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Large Prints: " + e.Request.Counter.PrintTotalLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                Large Black Prints: " + e.Request.Counter.PrintBlackLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"             Large 2 Colour Prints: " + e.Request.Counter.PrintBiColorLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"               Large Colour Prints: " + e.Request.Counter.PrintFullColorLarge);

            _logger.Runtime.LogVerbose(Vendor.Km, $"            Fax/Scan Counters: ");
            _logger.Runtime.LogVerbose(Vendor.Km, $"                            Prints: " + e.Request.Counter.ScanFaxPrint);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Black Prints: " + e.Request.Counter.ScanFaxPrintBlack);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                     Colour Prints: " + e.Request.Counter.ScanFaxPrintFullColor);

            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Large Prints: " + e.Request.Counter.ScanFaxPrintLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                Large Black Prints: " + e.Request.Counter.ScanFaxPrintBlackLarge);
            _logger.Runtime.LogVerbose(Vendor.Km, $"               Large Colour Prints: " + e.Request.Counter.ScanFaxPrintFullColorLarge);

            _logger.Runtime.LogVerbose(Vendor.Km, $"                             Scans: " + e.Request.Counter.ScanFaxScans);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                       Large Scans: " + e.Request.Counter.ScanFaxScansLarge);

            _logger.Runtime.LogVerbose(Vendor.Km, $"                      Fax Transmit: " + e.Request.Counter.FaxTx);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                       Fax Receive: " + e.Request.Counter.FaxRx);

            _logger.Runtime.LogVerbose(Vendor.Km, $"               Total Counters: ");
            _logger.Runtime.LogVerbose(Vendor.Km, $"                         Originals: " + e.Request.Counter.Originals);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                        Monochrome: " + e.Request.Counter.MonochromeTotal);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                            Colour: " + e.Request.Counter.ColorTotal);
            _logger.Runtime.LogVerbose(Vendor.Km, $"                             Total: " + e.Request.Counter.Total);

            // For the three listed user IDs this only writes a log line; no job is queued for any
            // user in this handler, so special-user charges appear only in the log.
            try
            {
                // Ignore public user actions
                if (userId.Equals("32001") || userId.Equals("32002") || userId.Equals("32003"))
                {
                    _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.SpecialUserChargeNotify] Public user actions are not tracked.");
                }
            }
            catch (Exception)
            {
                // Result is already true from the start of the method, so the catch only adds the
                // error log entry.
                e.Response.Result = true;
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.SpecialUserChargeNotify] Error. Transaction may not have been recorded.");
            }

            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.SpecialUserChargeNotify] Exit from {e.IPAddress}");
        }

        /// <summary>
        /// Formats with the "2" specifier through CurrencyFormat, so the text is cut or padded to
        /// exactly two decimals; with a '.' separator culture, "12.5" becomes "12.50" and "3.456"
        /// becomes "3.45", which is truncation, not rounding.
        /// </summary>
        private string ToCurrencyString(object value)
        {
            return String.Format(new CurrencyFormat(), "{0:2}", value.ToString());
        }

        /// <summary>
        /// String.Format asks GetFormat for an ICustomFormatter and gets this instance back, so
        /// each "{0:n}" item reaches Format with fmt set to the digits after the colon.
        /// </summary>
        public class CurrencyFormat : IFormatProvider, ICustomFormatter
        {
            /// <summary>
            /// Static, so it is shared by all instances and overwritten with the current culture's
            /// decimal separator on every Format call.
            /// </summary>
            static string m_Seperator;

            public object GetFormat(Type formatType)
            {
                if (formatType == typeof(ICustomFormatter))
                    return this;
                return null;
            }

            /// <summary>
            /// Works on the text, not on a number: the parse calls only check that the input is a
            /// decimal, and the decimals are adjusted by slicing at the separator.
            /// </summary>
            public string Format(string fmt, object arg, IFormatProvider formatProvider)
            {
                m_Seperator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                string input = arg.ToString();

                try
                {
                    // The parsed value is discarded; if the current culture rejects the text, the
                    // invariant culture gets a second try before a FormatException is thrown.
                    Decimal.Parse(input);
                }
                catch
                {
                    try
                    {
                        // If losing display format with '.' then load data in English culture decimal '.'
                        Decimal.Parse(input, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        throw new FormatException(String.Format("{0} can not be formatted.", input));
                    }
                }

                int decimalPoints = 0;

                try
                {
                    // fmt must be an integer giving the exact number of decimals, so a specifier
                    // such as "N2" is rejected with a FormatException.
                    decimalPoints = int.Parse(fmt);
                }
                catch
                {
                    throw new FormatException(String.Format("{0} is not a valid format string (integer required).", fmt));
                }

                // Appending a separator to a whole number gives the slicing below a position to
                // work from, so with two decimals "7" becomes "7." and then "7.00".
                if (!input.Contains(m_Seperator))
                    input += m_Seperator;

                // Max decimal points = %2
                if (input.Substring(input.IndexOf(m_Seperator) + 1).Length > decimalPoints)
                {
                    input = input.Substring(0, input.IndexOf(m_Seperator) + decimalPoints + 1);
                }

                // Min decimal points = %2
                if (input.Substring(input.IndexOf(m_Seperator) + 1).Length < decimalPoints)
                {
                    input = input.Substring(0, input.IndexOf(m_Seperator) + 1) + input.Substring(input.IndexOf(m_Seperator) + 1).PadRight(decimalPoints, '0');
                }

                // With zero decimals the truncation leaves a bare separator, as in "3.9" → "3.",
                // which is removed here to give "3".
                if (decimalPoints == 0 && input.EndsWith(m_Seperator))
                    input = input.Substring(0, input.Length - 1);

                return input;
            }
        }

        /// <summary>
        /// Only checks that MfpNode parses as a GUID; the session is not looked up or changed, and
        /// Result is false only when the value is malformed.
        /// </summary>
        private void OnLogoutNotify(object sender, LogoutNotifyEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.Km, $"[AuthBrowserService.OnLogoutNotify] Logout Notification from {e.IPAddress}");

            if (!Guid.TryParse(e.Request.MfpNode, out var sessionId))
            {
                _logger.Runtime.LogError(Vendor.Km, $"[AuthBrowserService.OnLogoutNotify] MfpNode value is not valid assetId.");
                e.Response.Result = false;
                return;
            }

            e.Response.Result = true;
        }

        /// <summary>
        /// Unlike StartService, neither reports failure to the caller; both only log the error
        /// message.
        /// </summary>
        public void Start()
        {
            if (!StartService(out var errorMessage))
            {
                _logger.Runtime.LogError(Vendor.Km, "Failed to Start KM AuthenticationBrowserService: {0}", errorMessage);
            }
        }

        public void Stop()
        {
            if (!StopService(out var errorMessage))
            {
                _logger.Runtime.LogError(Vendor.Km, "Failed to Stop KM AuthenticationBrowserService: {0}", errorMessage);
            }
        }

        /// <summary>
        /// Does not call Stop or detach the handlers, so shutting the listener down needs an
        /// explicit Stop.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
