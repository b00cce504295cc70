/*
 * Accepts install, uninstall, install-validation and ping requests for printer provisioning,
 * answers each one at once, and finishes the work on a background task. Each public method first
 * turns its request into a string dictionary (through ParseRequest, or inline for Ping). It then
 * starts a Task.Run dispatcher and returns an Accepted response; if building the dictionary
 * throws, it returns a BadRequest failure instead. Each dispatcher presets a failure response,
 * calls the shared deployment client, and either replaces the preset on success or maps the error
 * text to a result code. It then posts the final response to the request's Callback through the
 * provisioning-response service, in a separate try so a callback is still attempted when the
 * deployment call throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Mps.Client.Mfp.CloudConnector.MfpDeployment;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Newtonsoft.Json;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software;
using InstallRequest = Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software.InstallRequest;
using InstallResponse = Evritro.Mps.Secure.Printer.Provisioning.ClientModels.InstallResponse;
using UninstallRequest = Evritro.Mps.Secure.Printer.Provisioning.ClientModels.Software.UninstallRequest;
using UninstallResponse = Evritro.Mps.Secure.Printer.Provisioning.ClientModels.UninstallResponse;

namespace ElteLix.Mps.Client.Mfp.CloudConnector.Implementation
{
    /// <summary>
    /// Splits each operation into a quick synchronous acknowledgement and a background task that is
    /// not stored or awaited. Exceptions inside those tasks are only logged, so callers learn the
    /// outcome only through the callback.
    /// </summary>
    internal class MessageDispatcher : ISecurePrinterSoftwareProvisioning
    {
        /// <summary>
        /// Stamped as Result.Context on every result built here, by both MakeResult and
        /// MakeFailureResponse.
        /// </summary>
        private const string ContextCode = "DeploymentService";
        private readonly IExecutionEnvironment _executionEnvironment;
        private readonly ILogProvider _log;
        /// <summary>
        /// Created once in the constructor and used by every background dispatcher, so several
        /// Task.Run calls may use this one client at the same time.
        /// </summary>
        private readonly MfpDeploymentClient _deploySvc;
        /// <summary>
        /// Receives the final response of each background operation, addressed by the request's
        /// Callback value.
        /// </summary>
        private readonly ISppDeploymentService _sppDeploymentService;
        private readonly IClientIdentity _clientIdentity;

        /// <summary>
        /// Only executionEnvironment and clientIdentity are null-checked here. deploymentEnv is
        /// read immediately for the endpoint address, and the deployment client is built from that
        /// address together with a fixed name string.
        /// </summary>
        public MessageDispatcher(
            ILogProvider logProvider,
            IDeploymentEnvironment deploymentEnv,
            ISppDeploymentService sppDeploymentService,
            IExecutionEnvironment executionEnvironment,
            IClientIdentity clientIdentity)
        {
            _log = logProvider;
            _sppDeploymentService = sppDeploymentService;
            _executionEnvironment = executionEnvironment ?? throw new ArgumentNullException(nameof(executionEnvironment));
            var endpointAddress = deploymentEnv.DeploymentServiceAddress;
            _deploySvc = new MfpDeploymentClient("MetadataExchange_IMfpDeployment", endpointAddress);
            _clientIdentity = clientIdentity ?? throw new ArgumentNullException(nameof(clientIdentity));
        }

        /// <summary>
        /// Returns Accepted as soon as parsing succeeds, before the deployment has run; the real
        /// success or failure arrives later through DispatchInstall's callback.
        /// </summary>
        public InstallResponse Install(InstallRequest request)
        {
            try
            {
                // Parsing runs synchronously, so a request ParseRequest cannot read (for example
                // one without Settings or Device) fails here and produces an immediate BadRequest
                // instead of a failure only seen in the background.
                var requestParams = ParseRequest(request);
                // Fire-and-forget: the task is neither kept nor awaited, and DispatchInstall
                // catches its own exceptions.
                Task.Run(() => { DispatchInstall(request, requestParams); });
                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.Install] Dispatched Install request");
                return InstallResponse.Accepted(request);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.Install] Dispatch request failed");
                // MakeFailureResponse always supplies an empty Parameters dictionary, so the
                // indexer assignment on the next line has a dictionary to write into.
                var response = MakeFailureResponse<InstallResponse>(request, "GeneralInstallError");
                response.Result.Parameters["Message"] = "";
                return response;
            }
        }

        /// <summary>
        /// Same pattern as Install, but the synchronous failure code is GeneralUninstallError and
        /// the background work goes to DispatchUninstall.
        /// </summary>
        public UninstallResponse Uninstall(UninstallRequest request)
        {
            try
            {
                var requestParams = ParseRequest(request);
                Task.Run(() => { DispatchUninstall(request, requestParams); });
                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.Install] Dispatched Uninstall request");
                return UninstallResponse.Accepted(request);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.Uninstall] Dispatch request failed");
                var response = MakeFailureResponse<UninstallResponse>(request, "GeneralUninstallError");
                response.Result.Parameters["Message"] = "";
                return response;
            }
        }

        /// <summary>
        /// Asks whether the software is already installed. Parsing, acknowledgement and error
        /// handling mirror Install, and the synchronous failure reuses the GeneralInstallError
        /// code.
        /// </summary>
        public ValidatedInstallResponse ValidateInstall(ValidatedInstallRequest request)
        {
            try
            {
                var requestParams = ParseRequest(request);
                Task.Run(() => { DispatchValidate(request, requestParams); });

                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.ValidateInstall] Dispatched ValidateInstall request");
                return ValidatedInstallResponse.Accepted(request);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.ValidateInstall] Dispatch request failed");
                var response = MakeFailureResponse<ValidatedInstallResponse>(request, "GeneralInstallError");
                response.Result.Parameters["Message"] = "";
                return response;
            }
        }

        /// <summary>
        /// Builds its dictionary inline instead of through ParseRequest, because a ping carries
        /// device fields directly on request.Data rather than inside InstallData with settings.
        /// Only the callback, workflow id, address, device id and make are forwarded.
        /// </summary>
        public PingResponse Ping(PingRequest request)
        {
            try
            {
                var requestParams = new Dictionary<string, string>();
                requestParams["Callback"] = request.Callback;
                requestParams["WorkflowId"] = request.WorkflowId;

                if (request.Data != null)
                {
                    if (!string.IsNullOrEmpty(request.Data.NetworkAddress))
                    {
                        requestParams["DeviceAddress"] = request.Data.NetworkAddress;

                        // The host name is kept unless it fails a DNS lookup and a non-blank
                        // IPv4Address is given; only then is the IPv4 address sent. The lookup
                        // blocks this request thread before the acknowledgement is returned.
                        if (!IsHostResolvable(request.Data.NetworkAddress) && !string.IsNullOrWhiteSpace(request.Data.IPv4Address))
                        {
                            requestParams["DeviceAddress"] = request.Data.IPv4Address;
                        }
                    }

                    // Set whenever Data is present, even when no network address was given.
                    requestParams["DeviceId"] = request.Data.Id.ToString(); ;

                    if (!string.IsNullOrEmpty(request.Data.Make))
                    {
                        requestParams["DeviceMake"] = request.Data.Make; ;
                    }
                }

                Task.Run(() => { DispatchPing(request, requestParams); });

                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.Ping] Dispatched Ping request");
                var response = PingResponse.Accepted(request);

                // A fresh ResponseData with an empty ExtensionData dictionary is supplied when
                // Accepted returns no Data, so the assignments below have a target.
                if (response != null && response.Data == null)
                {
                    response.Data = new ResponseData()
                    {
                        ExtensionData = new Dictionary<string, object>()
                    };
                }

                // These values describe the host running this connector (entry assembly name,
                // version, machine id, host name), not the printer, and travel with the immediate
                // acknowledgement. CloudSecured is always the string "0" on this path.
                response.Data.ExtensionData["SecuredAssembly"] = Assembly.GetEntryAssembly().GetName().Name;
                response.Data.ExtensionData["SecuredVersion"] = _executionEnvironment.AssemblyVersion;
                response.Data.ExtensionData["DeviceScoutId"] = _clientIdentity.MachineId.ToString();
                response.Data.ExtensionData["DeploymentConnector"] = _executionEnvironment.HostName;
                response.Data.ExtensionData["CloudSecured"] = "0";

                return response;
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.Ping] Dispatch request failed");
                // An explicit empty dictionary is passed instead of relying on MakeResult's null
                // default, so the Message parameter can be set.
                var result = MakeResult(System.Net.HttpStatusCode.BadRequest, "GeneralInstallError", new Dictionary<string, string>());
                result.Parameters["Message"] = "";
                return PingResponse.Failure(request, result);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The preset InstallFail response is the one sent if the
        /// deployment call throws, and in that case it carries no DeviceModel or NetworkAddress
        /// parameters.
        /// </summary>
        private void DispatchInstall(InstallRequest request, Dictionary<string, string> data)
        {
            var response = MakeFailureResponse<InstallResponse>(request, "InstallFail");

            // call mfp deployment
            try
            {
                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.DispatchInstall] Sending Install request to deployment service");

                // Blocking call. installResult is read only after it returns, and an exception
                // jumps straight to the catch with the preset response kept.
                _deploySvc.Install(data, out var installResult);

                if (installResult.IsInstalled)
                {
                    _log.Deployment.Log(Constants.Vendor.None, $"[MessageDispatcher.DispatchInstall] Install request successful");
                    response = InstallResponse.Success(request, new ResponseData() { Device = request.Data.Device });
                }
                else
                {
                    // With an empty Error, the preset InstallFail response is kept but still gets
                    // the device model and address below.
                    if (!string.IsNullOrEmpty(installResult.Error))
                    {
                        _log.Deployment.Log(Constants.Vendor.None, $"[MessageDispatcher.DispatchInstall] Install request failed");
                        // Uses the default dispatch method, so install-only codes such as
                        // IncompatibleFirmware and PrinterAlreadySecured are possible here.
                        var failureCode = MakeFailureResponseCode(installResult.Error);
                        response = MakeFailureResponse<InstallResponse>(request, failureCode);

                        if (failureCode == "IncompatibleFirmware")
                        {
                            // Pulled from the same error text; MakeMinFirmwareVersion shows how
                            // the digits are extracted.
                            response.Result.Parameters["MinFirmwareVersion"] = MakeMinFirmwareVersion(installResult.Error);
                        }
                    }

                    // Added to every non-success result that reaches this branch, including the
                    // preset one.
                    response.Result.Parameters["DeviceModel"] = request.Data.Device.Model;
                    response.Result.Parameters["NetworkAddress"] = request.Data.Device.NetworkAddress;
                }

            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.DispatchInstall] while processing async Install request");
            }

            try
            {
                // Whatever response was last assigned above is delivered, whether success, a
                // mapped failure or the preset.
                _sppDeploymentService.SecurePrinterProvisioningResponse(request.Callback, response);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.DispatchInstall] while sending async Install response");
            }
        }

        /// <summary>
        /// Mirrors DispatchInstall, but calls Uninstall on the client, tests IsUninstalled for
        /// success and presets UninstallFail.
        /// </summary>
        private void DispatchUninstall(UninstallRequest request, Dictionary<string, string> data)
        {
            var response = MakeFailureResponse<UninstallResponse>(request, "UninstallFail");

            // call mfp deployment
            try
            {
                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.DispatchUninstall] Sending Uninstall request to deployment service");

                _deploySvc.Uninstall(data, out var installResult);

                if (installResult.IsUninstalled)
                {
                    _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.DispatchUninstall] Uninstall request successful");
                    response = UninstallResponse.Success(request, new ResponseData() { Device = request.Data.Device });
                }
                else
                {
                    if (!string.IsNullOrEmpty(installResult.Error))
                    {
                        _log.Deployment.Log(Constants.Vendor.None, $"[MessageDispatcher.DispatchUninstall] Install request failed");
                        // Passing "DispatchUninstall" selects the Uninstall variants of the codes.
                        // It also skips the PrinterAlreadySecured mapping, so that text falls
                        // through to UninstallFail.
                        var failureCode = MakeFailureResponseCode(installResult.Error, "DispatchUninstall");
                        response = MakeFailureResponse<UninstallResponse>(request, failureCode);

                        // In uninstall mode MakeFailureResponseCode returns the uninstall variant
                        // of the firmware code, which is why this comparison differs from the one
                        // in DispatchInstall.
                        if (failureCode == "IncompatibleFirmwareUninstall")
                        {
                            response.Result.Parameters["MinFirmwareVersion"] = MakeMinFirmwareVersion(installResult.Error);
                        }
                    }

                    response.Result.Parameters["DeviceModel"] = request.Data.Device.Model;
                    response.Result.Parameters["NetworkAddress"] = request.Data.Device.NetworkAddress;

                    _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.DispatchUninstall] Uninstall request failed");
                }
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.DispatchUninstall] while processing async Uninstall request");
            }

            try
            {
                _sppDeploymentService.SecurePrinterProvisioningResponse(request.Callback, response);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.DispatchUninstall] while sending async Uninstall response");
            }
        }

        /// <summary>
        /// Unlike the other dispatchers, the device model and address are attached to the preset
        /// failure up front. Every failure, whether from an exception or a not-installed result,
        /// therefore carries them. No error text is mapped here.
        /// </summary>
        private void DispatchValidate(ValidatedInstallRequest request, Dictionary<string, string> data)
        {
            var response = MakeFailureResponse<ValidatedInstallResponse>(request, "ValidateInstallError");
            response.Result.Parameters["DeviceModel"] = request.Data.Device.Model;
            response.Result.Parameters["NetworkAddress"] = request.Data.Device.NetworkAddress;

            try
            {
                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.ValidateInstall] Sending ValidateInstall request to deployment service");

                // Only IsInstalled is inspected; false leaves the preset ValidateInstallError
                // response in place.
                _deploySvc.IsInstalled(data, out var validateResult);

                if (validateResult.IsInstalled)
                {
                    _log.Deployment.Log(Constants.Vendor.None, $"[MessageDispatcher.ValidateInstall] ValidateInstall request successful");
                    response = ValidatedInstallResponse.Success(request, new ResponseData() { Device = request.Data.Device });
                }
                else
                {
                    _log.Deployment.Log(Constants.Vendor.None, $"[MessageDispatcher.ValidateInstall] ValidateInstall request failed");
                }
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.ValidateInstall] while processing async ValidateInstall request");
            }

            try
            {
                _sppDeploymentService.SecurePrinterProvisioningResponse(request.Callback, response);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.ValidateInstall] while sending async ValidateInstall response");
            }
        }

        /// <summary>
        /// The success response is built as soon as PreRequisites returns without an exception.
        /// request.Data is cast with as, so Device is null whenever Data is not a SecurePrinter.
        /// </summary>
        private void DispatchPing(PingRequest request, Dictionary<string, string> data)
        {
            // MakeResult is called without parameters, so this preset result has a null Parameters
            // dictionary.
            var result = MakeResult(System.Net.HttpStatusCode.BadRequest, "GeneralInstallError");
            var response = PingResponse.Failure(request, result, new ResponseData() { Device = request.Data as SecurePrinter });// preset failure in case something goes wrong

            // call mfp prerequisites
            try
            {
                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.DispatchPing] Sending Ping request to deployment service");
                _deploySvc.PreRequisites(data, out var checkPrerequisitesResult);

                _log.Deployment.Log(Constants.Vendor.None, "[MessageDispatcher.DispatchPing] Ping request successful");
                response = PingResponse.Success(request, new ResponseData() { Device = request.Data as SecurePrinter });
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.DispatchPing] while processing async Ping request");
            }

            try
            {
                _sppDeploymentService.SecurePrinterProvisioningResponse(request.Callback, response);
            }
            catch (Exception ex)
            {
                _log.Deployment.LogError(Constants.Vendor.None, ex, "Exception caught in [MessageDispatcher.DispatchPing] while sending async Ping response");
            }
        }

        /// <summary>
        /// Turns an InstallData request into the string keys the deployment client reads: on/off
        /// for switches and JSON text for structured values. Any exception here propagates to the
        /// calling public method, which turns it into the synchronous failure response.
        /// </summary>
        private Dictionary<string, string> ParseRequest(Request<InstallData> request)
        {
            var data = new Dictionary<string, string>();

            var authWorkflowCard = false;
            var authWorkflowPin = false;
            var authWorkflowPassword = false;
            var authWorkflowQr = false;
            var authWorkflowCAC = false;
            var authSettings = request.Data.Settings;

            // Workflow names are matched exactly against the list entries; with no list, every
            // workflow switch stays off.
            if (authSettings.AuthenticationWorkflows != null)
            {
                authWorkflowCard = authSettings.AuthenticationWorkflows.Contains("card");
                authWorkflowPin = authSettings.AuthenticationWorkflows.Contains("user-pin");
                authWorkflowPassword = authSettings.AuthenticationWorkflows.Contains("user-password");
                authWorkflowCAC = authSettings.AuthenticationWorkflows.Contains("cac");
                authWorkflowQr = authSettings.AuthenticationWorkflows.Contains("qr-sign-in");
            }

            data["Callback"] = request.Callback;
            data["DeviceId"] = request.Data.Device.Id.ToString(); ;
            data["WorkflowId"] = request.WorkflowId;
            data["DeviceAddress"] = request.Data.Device.NetworkAddress;
            // Falls back to the make when no provisioning API is named.
            data["DeviceProvisioningApi"] = request.Data.Device.ProvisioningApi ?? request.Data.Device.Make;

            // To reduce communication delay with the connector it can helps the connector know ahead of time which
            // address will be reachable only if the address is not resolvable and when an IPv4 address is supplied.
            if (!IsHostResolvable(request.Data.Device.NetworkAddress) && !string.IsNullOrWhiteSpace(request.Data.Device.IPv4Address))
            {
                // This overwrites the value set above, and the DNS lookup runs synchronously
                // during parsing.
                data["DeviceAddress"] = request.Data.Device.IPv4Address;
            }

            // Supplied credentials always take precedence. The fixed defaults below apply only
            // when none are supplied and the make matches, compared in lower case.
            if (authSettings.AdministratorCredentials != null)
            {
                data["DeviceUsername"] = authSettings.AdministratorCredentials.Username;
                data["DevicePassword"] = authSettings.AdministratorCredentials.Password;

                if (authSettings.AdministratorCredentials.Passwords != null && authSettings.AdministratorCredentials.Passwords.Count > 0)
                {
                    // The extra passwords are serialized into one JSON string because the
                    // dictionary holds only strings; a missing or empty list adds no key.
                    data["DevicePasswordList"] = JsonConvert.SerializeObject(authSettings.AdministratorCredentials.Passwords);
                }
            }
            else if (request.Data.Device.Make.ToLower().Equals("hewlett-packard")) // default username/password credentials for backwards compatibility
            {
                data["DeviceUsername"] = "admin";
                data["DevicePassword"] = "admin";
            }

            data["DeviceMake"] = request.Data.Device.Make;

            if (authSettings.Services != null)
            {
                if (authSettings.Services.DeviceScoutUri != null)
                {
                    // MachineUri is added only when present, while the two service URIs below are
                    // written even when null.
                    data["MachineUri"] = authSettings.Services.DeviceScoutUri;
                }

                data["PullPrintAppUri"] = authSettings.Services.PullPrintAppUri;
                data["StatisticsServiceUri"] = authSettings.Services.StatisticsServiceUri;
            }

            // Example: the workflows "user-pin" and "card" give WorkflowCard on,
            // WorkflowCredentials on, CredentialType Pin, WorkflowSmartCard off and WorkflowQr
            // off. CredentialType is Password whenever "user-pin" is absent, even if credentials
            // are off.
            data["WorkflowCard"] = authWorkflowCard ? "on" : "off";
            data["WorkflowCredentials"] = authWorkflowPin || authWorkflowPassword ? "on" : "off";
            data["CredentialType"] = authWorkflowPin ? "Pin" : "Password";
            data["WorkflowSmartCard"] = authWorkflowCAC ? "on" : "off";
            data["WorkflowQr"] = authWorkflowQr ? "on" : "off";

            if (authSettings.CardReaderSupported != null)
            {
                // Interpolated into a JSON-like object with unquoted numbers; the doubled braces
                // produce literal braces. For example, Vid 1234 and Pid 5 give { "vid": 1234,
                // "pid": 5 }.
                data["CardReaderSupported"] = $"{{ \"vid\": {authSettings.CardReaderSupported.Vid}, \"pid\": {authSettings.CardReaderSupported.Pid} }}";
            }

            if (authSettings.HomeScreenButton != null)
            {
                data["HomeScreenButtonName"] = authSettings.HomeScreenButton.Name;

                data["HomeScreenButtonDescription"] = authSettings.HomeScreenButton.Description;
            }

            if (request.Data != null && request.Data.Device != null && request.Data.Device.AccessToken != null)
            {
                // Only the token string is passed on; without an access token, no SecureAssetToken
                // key is written.
                data["SecureAssetToken"] = request.Data.Device.AccessToken.Token;
            }

            return data;
        }

        /// <summary>
        /// Builds a bare Result with the shared context; Parameters stays null unless a dictionary
        /// is passed.
        /// </summary>
        private Result MakeResult(HttpStatusCode statusCode, string code, IDictionary<string, string> parameters = null)
        {
            return new Result()
            {
                HttpStatusCode = statusCode,
                Context = ContextCode,
                Code = code,
                Parameters = parameters
            };
        }

        /// <summary>
        /// Shared failure builder for InstallData-based responses: BadRequest status, the given
        /// code, the request's device echoed back and an empty, writable Parameters dictionary. The
        /// new() constraint lets one method create InstallResponse, UninstallResponse or
        /// ValidatedInstallResponse.
        /// </summary>
        private TResponse MakeFailureResponse<TResponse>(Request<InstallData> request, string responseCode)
            where TResponse : Response<ResponseData>, new()
        {
            var response = new TResponse
            {
                WorkflowId = request.WorkflowId,
                Data = new ResponseData
                {
                    Device = request.Data.Device
                },
                Result = new Result
                {
                    Context = ContextCode,
                    HttpStatusCode = HttpStatusCode.BadRequest,
                    Code = responseCode,
                    Parameters = new Dictionary<string, string>()
                }
            };

            return response;
        }

        /// <summary>
        /// Maps free-text deployment errors to fixed result codes by substring search. Checks run
        /// in order and the first match wins, so a message containing both "password" and
        /// "credentials are invalid" yields IncorrectAdminPassword. Several codes have no uninstall
        /// variant. Both callers skip null or empty errors before calling.
        /// </summary>
        private string MakeFailureResponseCode(string error, string dispatchMethod = "DispatchInstall")
        {
            var errorString = "";
            // Lowercased once so that every lower-case pattern below matches whatever the original
            // casing. The lowered text is also what gets logged on the unknown branch.
            error = error.ToLower();

            if (error.Contains("password"))
            {
                errorString = "IncorrectAdminPassword";
            }
            else if (error.Contains("can't communicate with device") || error.Contains("can't communicate with hp device.") || error.Contains("unable to connect to the remote server"))
            {
                errorString = "PrinterUncontactable";
            }
            else if (error.Contains("unable to install secure print because the device firmware is too old"))
            {
                // This branch gives the install code only when dispatchMethod is exactly
                // "DispatchInstall", so any other value yields the uninstall variant. The branches
                // below mostly test the other way, against "DispatchUninstall".
                errorString = (dispatchMethod == "DispatchInstall") ? "IncompatibleFirmware" : "IncompatibleFirmwareUninstall";
            }
            else if (error.Contains("fully qualified domain name has changed since installation and invalidated the configuration"))
            {
                errorString = "InvalidServerName";
            }
            else if (error.Contains("device is currently locked"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "DeviceIsLockedUninstall" : "DeviceIsLocked";
            }
            else if (error.Contains("credentials are invalid"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "InvalidCredentialsUninstall" : "InvalidCredentials";
            }
            else if (error.Contains("extended memory"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "NoExtendedMemoryUninstall" : "NoExtendedMemory";
            }
            else if (error.Contains("ssl enabled"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "SslNotEnabledUninstall" : "SslNotEnabled";
            }
            else if (error.Contains("setup function version"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "InvalidSetupFunctionVersionUninstall" : "InvalidSetupFunctionVersion";
            }
            else if (error.Contains("authentication browser function version"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "InvalidAuthBrowserFunctionVersionUninstall" : "InvalidAuthBrowserFunctionVersion";
            }
            else if (error.Contains("pull print browser function version"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "InvalidPullBrowserFunctionVersionUninstall" : "InvalidPullBrowserFunctionVersion";
            }
            else if (error.Contains("existing authentication"))
            {
                errorString = "ExistingAuthAppInstalled";
            }
            else if (error.Contains("internal authentication is enabled"))
            {
                errorString = "InternalAuthEnabled";
            }
            else if (error.Contains("unable to install print release solution"))
            {
                errorString = "InstallPrintReleaseFail";
            }
            else if (error.Contains("unable to install login app solution"))
            {
                errorString = "InstallLoginAppFail";
            }
            else if (error.Contains("manual restart required"))
            {
                errorString = "RestartRequired";
            }
            else if (error.Contains("user is operating the panel"))
            {
                errorString = "UserOperatingPanel";
            }
            else if (error.Contains("user authentication failed") || error.Contains("unable to authenticate user"))
            {
                errorString = "InvalidAdminCredentials";
            }
            else if (error.Contains("snmp configuration error"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "SnmpErrorUninstall" : "SnmpError";
            }
            else if (error.Contains("excessive failure attempts"))
            {
                errorString = (dispatchMethod == "DispatchUninstall") ? "PrinterIsLockedUninstall" : "PrinterIsLocked";
            }
            else if (error.Contains("no such registration") && dispatchMethod == "DispatchInstall")
            {
                // This mapping exists only for installs; on uninstall the same text reaches the
                // final else.
                errorString = "PrinterAlreadySecured";
            }
            else
            {
                // Unrecognized messages are logged in full and reduced to the generic failure code
                // for the operation.
                _log.Deployment.Log(Constants.Vendor.None, $"[MessageDispatcher.{dispatchMethod}] Unknown failure type. Error: {error}");
                errorString = (dispatchMethod == "DispatchUninstall") ? "UninstallFail" : "InstallFail";
            }

            return errorString;
        }

        /// <summary>
        /// Strips all whitespace, then every ASCII letter, then the dots. Example: "...firmware is
        /// too old. Minimum version 2.4.1" becomes "241". Any other punctuation, such as a colon,
        /// stays in the result.
        /// </summary>
        private string MakeMinFirmwareVersion(string error)
        {
            return Regex.Replace(Regex.Replace(error, @"\s+", ""), "[A-Za-z ]", "").Replace(".", "");
        }

        /// <summary>
        /// Resolves the name through DNS and treats any failure as unresolvable, as it does an
        /// empty or whitespace name. The lookup blocks the caller, which for Ping and ParseRequest
        /// is the synchronous request thread.
        /// </summary>
        private bool IsHostResolvable(string host)
        {
            if (string.IsNullOrWhiteSpace(host) == true)
            {
                return false;
            }

            try
            {
                System.Net.Dns.GetHostEntry(host);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
