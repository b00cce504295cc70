/*
 * Installs, removes and checks a set of OXPd service registrations on an HP device, and reports
 * each outcome through an out result object and a metrics counter and timer. Each public operation
 * first turns the raw setup dictionary into a details object through the injected factory and
 * stores it in a shared field. The private firmware, type and UI checks then read that field.
 * Install and Uninstall find a working admin password, run their gating checks, and then call
 * registrant steps one after another, each step running only while every step before it succeeded.
 * Failures become user-facing messages by matching text from the validator or the registrant.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using mps.client.mfp.deployment.common.Implementation;
using mps.client.mfp.deployment.common.Interface;
using ElteLix.Mps.Client.Mfp.Commons;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.App_GlobalResources;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using SslCertBinding.Net;

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
    /// <summary>
    /// Per-call state lives in _hpDeviceSetupDetails and in the LastError and Exception that the
    /// validator keeps from its latest call, so overlapping calls on one instance share and
    /// overwrite that state.
    /// </summary>
    public class HpDeviceSetupHandler : IHpDeviceSetupHandler
    {
        /// <summary>
        /// Besides its boolean answers, the validator exposes LastError and Exception from its most
        /// recent call. This class reads them after each call to build messages and never clears
        /// them, so a value left by an earlier call can still be read later.
        /// </summary>
        private readonly IHpSettingsValidator _hpSettingsValidator;
        private readonly ILogProvider _logger;
        /// <summary>
        /// Not readonly because each public operation replaces it with a fresh object from
        /// _detailsFactory before anything reads it. Install and Uninstall then overwrite its
        /// DevicePassword with the password that passed validation.
        /// </summary>
        private IHpDeviceSetupDetails _hpDeviceSetupDetails;
        /// <summary>
        /// Turns the raw key/value setup dictionary into a details object.
        /// IdentifyValidAdminCredentialAsync calls it again and edits the DevicePassword of the
        /// object it gets back.
        /// </summary>
        private readonly Func<IDictionary<string, string>, IHpDeviceSetupDetails> _detailsFactory;
        private readonly IDeploymentEnvironment _deploymentEnvironment;
        /// <summary>
        /// Creates the registrant that performs the device-side registration steps for a details
        /// object. Its LastError and Exception feed the error mapping at the end of Install and
        /// Uninstall.
        /// </summary>
        private readonly Func<IHpDeviceSetupDetails, IOxpdServiceRegistrant> _oxpdServiceRegistrantFactory;
        /// <summary>
        /// Used here only for FqdnHasChanged during Install.
        /// </summary>
        private readonly ILocalEnvironmentAgent _localEnvironmentAgent;
        private readonly IMetrics _metrics;
        /// <summary>
        /// Supplies extra device credentials grouped by set, and records which set held the
        /// password that worked.
        /// </summary>
        private readonly IGlobalSettingsClient _globalSettingsClient;

        /// <summary>
        /// Serves as the log category and, through its ToString, as the vendor key for the
        /// credential lookup.
        /// </summary>
        public Constants.Vendor Vendor { get; } = Constants.Vendor.HP;

        /// <summary>
        /// Only stores the dependencies; none of them is called here.
        /// </summary>
        public HpDeviceSetupHandler(ILogProvider logger,
                                    IHpSettingsValidator hpSettingValidator,
                                    Func<IHpDeviceSetupDetails, IOxpdServiceRegistrant> oxpdServiceRegistrantFactory,
                                    Func<IDictionary<string, string>, IHpDeviceSetupDetails> detailsFactory,
                                    IDeploymentEnvironment deploymentEnvironment,
                                    IMetrics metrics,
                                    ILocalEnvironmentAgent localEnvironmentAgent,
                                    IGlobalSettingsClient globalSettingsClient) 
        {
            this._hpSettingsValidator = hpSettingValidator;
            this._oxpdServiceRegistrantFactory = oxpdServiceRegistrantFactory;
            this._detailsFactory = detailsFactory;
            this._deploymentEnvironment = deploymentEnvironment;
            this._metrics = metrics;
            this._logger = logger;
            this._localEnvironmentAgent = localEnvironmentAgent;
            this._globalSettingsClient = globalSettingsClient;
        }

        /// <summary>
        /// Reports whether the device settings validate, without changing the device.
        /// PrerequisitesMet comes from ValidateDeviceSettings, which is the same call used to test
        /// admin passwords, and Error comes from the validator's LastError. Metrics judge success
        /// only by a blank Error, so a false PrerequisitesMet with an empty LastError still counts
        /// as a successful check.
        /// </summary>
        public void CheckPrerequisites(IDictionary<string, string> setupDetails, out CheckPrerequisitesResult checkPrerequisitesResult)
        {
            var stopWatch = Stopwatch.StartNew();
            var result = new CheckPrerequisitesResult();

            try
            {
                // The shared field must be replaced first, because the log line, the validator
                // call and the private checks all read it.
                _hpDeviceSetupDetails = _detailsFactory(setupDetails);

                _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(CheckPrerequisites)}] " +
                                                                                $"called for device {_hpDeviceSetupDetails.DeviceId} ");

                result.PrerequisitesMet = _hpSettingsValidator.ValidateDeviceSettings(_hpDeviceSetupDetails);

                // LastError is checked apart from the boolean, so an error text is reported even
                // when validation returned true.
                if (!string.IsNullOrEmpty(_hpSettingsValidator.LastError))
                {
                    _logger.Deployment.LogError(Constants.Vendor.HP, $"[{nameof(HpDeviceSetupHandler)}.{nameof(CheckPrerequisites)}] " +
                                                                     $"for device {_hpDeviceSetupDetails.DeviceId} an Error occurred: " +
                                                                     $"{_hpSettingsValidator.LastError}");
                    result.Error = _hpSettingsValidator.LastError;
                }
            }
            catch (Exception e)
            {
                _logger.Deployment.LogError(Constants.Vendor.HP, e, $"Exception caught in [{nameof(HpDeviceSetupHandler)}.{nameof(CheckPrerequisites)}] " +
                                                                   $"for device {_hpDeviceSetupDetails?.DeviceId}");
                result.PrerequisitesMet = false;
                // Prefers the validator's own message when it set one before the exception, and
                // otherwise uses the exception text.
                result.Error = _hpSettingsValidator != null && !string.IsNullOrEmpty(_hpSettingsValidator.LastError)
                    ? _hpSettingsValidator.LastError : e.Message;
            }

            checkPrerequisitesResult = result;
            stopWatch.Stop();
            // Success here means a blank Error. The elapsed time goes to the histogram only on
            // success, while failures record the counter alone.
            if (string.IsNullOrWhiteSpace(checkPrerequisitesResult.Error))
            {
                _metrics.Counter<int>("MpsClientMfpHost", "CheckPrerequisitesSuccess", 1, 1, "HP");
                _metrics.Histogram<long>("MpsClientMfpHost", "CheckPrerequisitesTimeMillis", stopWatch.ElapsedMilliseconds, 1, "HP");
            }
            else
            {
                _metrics.Counter<int>("MpsClientMfpHost", "CheckPrerequisitesSuccess", 0, 1, "HP");
            }
        }

        /// <summary>
        /// Gating checks run in this order: admin credential, firmware, FQDN change, device type,
        /// device UI. After them come the certificate step and six registrations: accessories,
        /// authentication, statistics, top-level button, authorization, callback agent. Each
        /// registration runs only while installResultSuccess is still true, and each one overwrites
        /// that flag, so the first false return skips all later steps. IsInstalled becomes true
        /// only when every step passed; otherwise Error is mapped from the validator or registrant
        /// messages.
        /// </summary>
        public void Install(IDictionary<string, string> setupDetails, out InstallResult installResult)
        {
            _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}]");
            var stopWatch = Stopwatch.StartNew();
            // Error must start empty, because the metrics at the end count the run as successful
            // only if Error is still blank.
            var result = new InstallResult()
            {
                Error = "",
                IsInstalled = false
            };

            try
            {
                bool installResultSuccess = true;

                _hpDeviceSetupDetails = _detailsFactory(setupDetails);

                _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] " +
                                                                                $"called for device {_hpDeviceSetupDetails.DeviceId} ");

                // Tries the stored default password first, then extra credentials from global
                // settings. On success, the working password replaces the one in the shared
                // details, so the registrant created further down uses it.
                if (IdentifyValidAdminCredentialAsync(setupDetails, out string validAdminPassword))
                {
                    _hpDeviceSetupDetails.DevicePassword = validAdminPassword;
                }
                else
                {
                    _logger.Deployment.LogError(Vendor, $"[{nameof(Install)}] Invalid admin credential.");
                    installResultSuccess = false;
                    result.IsInstalled = false;
                    result.Error = GlobalResource.ERROR_BAD_PASSWORD;
                }

                // Each gated check runs only while installResultSuccess is true, so the message
                // kept in Error belongs to the first check that failed.
                if (installResultSuccess
                    &&
                    !CheckDeviceFirmware(out string firmwareCheckError))
                {
                    _logger.Deployment.LogError(Vendor, $"[{nameof(Install)}] {firmwareCheckError}");
                    installResultSuccess = false;
                    result.Error = firmwareCheckError;
                }

                // This check does not look at installResultSuccess. When the FQDN has changed it
                // runs even after an earlier failure, and its message replaces any earlier Error.
                // Because it clears the flag, the type and UI checks are then skipped.
                if (_localEnvironmentAgent.FqdnHasChanged)
                {
                    installResultSuccess = false;
                    result.Error = GlobalResource.INVALID_SERVER_NAME;
                    result.IsInstalled = false;
                    _logger.Deployment.LogError(Constants.Vendor.Generic, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] " +
                        "WARNING - Fully qualified domain name has changed.");
                }

                // This check calls the validator, so LastError and Exception afterwards belong to
                // this call and not to the firmware check.
                if (installResultSuccess
                    &&
                    !CheckDeviceType(out var deviceTypeCheckError))
                {
                    _logger.Deployment.LogError(Vendor, $"[{nameof(Install)}] {deviceTypeCheckError}");
                    installResultSuccess = false;
                    result.Error = deviceTypeCheckError;
                }

                if (installResultSuccess
                    &&
                    !CheckDeviceUi(out var deviceUiCheckError))
                {
                    _logger.Deployment.LogError(Vendor, $"[{nameof(Install)}] {deviceUiCheckError}");
                    installResultSuccess = false;
                    result.Error = deviceUiCheckError;
                }

                // The registrant is created even when a check has failed, because the failure
                // branch at the end reads its LastError and Exception. Every registration step
                // below shares this one instance.
                var oxpdServiceRegistrant = _oxpdServiceRegistrantFactory(_hpDeviceSetupDetails);
                if (installResultSuccess)
                {
                    // Looks up a certificate for the deployment service address. When none is
                    // found, InstallCertificates gets null instead of an array holding one
                    // thumbprint. Nothing in this block changes installResultSuccess, so the
                    // certificate step cannot stop the registrations that follow.
                    var x509Certificate2 = oxpdServiceRegistrant.GetX509Certificate2ForSite(_deploymentEnvironment.DeploymentServiceAddress);
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] MachineUri " +
                                    _deploymentEnvironment.DeploymentServiceAddress);
                    oxpdServiceRegistrant.InstallCertificates(x509Certificate2 != null
                        ? new[] {x509Certificate2.Thumbprint}
                        : null);
                }

                // The accessories registration comes first in the chain; later registrations run
                // only if it returns true.
                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] for device {_hpDeviceSetupDetails.DeviceId}, " +
                                                                    $"registering accessories service to secure vid/pid values. " +
                                                                    $"WorkflowCard setting: {_hpDeviceSetupDetails.WorkflowCard}, CardReaderSupported: {_hpDeviceSetupDetails.CardReaderSupported}");
                    installResultSuccess = oxpdServiceRegistrant.RegisterAccessoriesService();
                }

                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor,
                                           $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] " +
                                           $"for device {_hpDeviceSetupDetails.DeviceId}, registering Authentication");
                    installResultSuccess = oxpdServiceRegistrant.RegisterAuthentication();
                }

                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor,
                                           $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] " +
                                           $"for device {_hpDeviceSetupDetails.DeviceId}, registering Statistics");
                    installResultSuccess = oxpdServiceRegistrant.RegisterStatistics();
                }

                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor,
                                           $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] " +
                                           $"for device {_hpDeviceSetupDetails.DeviceId}, registering Top Level button");
                    installResultSuccess = oxpdServiceRegistrant.RegisterTopLevelButton();
                }

                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor,
                                           $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] " +
                                           $"for device {_hpDeviceSetupDetails.DeviceId}, registering Authorization");
                    installResultSuccess = oxpdServiceRegistrant.RegisterAuthorization();
                }

                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor,
                                           $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] for device {_hpDeviceSetupDetails.DeviceId}, " +
                                           $"registering callbackagent");
                    installResultSuccess = oxpdServiceRegistrant.RegisterCallbackAgent();
                }

                if (installResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] for device {_hpDeviceSetupDetails.DeviceId}, " +
                                                                                $"Success");
                    // Clearing Error here is what lets the metrics record this run as a success.
                    result.Error = "";
                    result.IsInstalled = true;
                }
                else
                {
                    // Error precedence is: a validator LastError first, then the registrant's
                    // LastError, and otherwise whatever the checks above put in Error, with the
                    // literal "Error" when nothing was set.
                    _logger.Deployment.LogError(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] for device {_hpDeviceSetupDetails.DeviceId} " +
                                                                                   $"an Error occurred: {oxpdServiceRegistrant.LastError}");
                    // The validator keeps LastError from its latest call, which may be one of the
                    // checks or a password attempt. So this branch can be taken even when the step
                    // that failed was a registrant call. With a LastError but no Exception, Error
                    // stays as the checks left it. With an Exception, a message that mentions the
                    // DiscoveryTree error becomes the device-not-found text, and otherwise the
                    // validator's LastError is used.
                    if (!string.IsNullOrEmpty(_hpSettingsValidator.LastError))
                    {
                        if (_hpSettingsValidator.Exception != null)
                        {
                            string errMsg = (_hpSettingsValidator.Exception != null && string.IsNullOrEmpty(_hpSettingsValidator.Exception.Message))
                                ? _hpSettingsValidator.LastError
                                : _hpSettingsValidator.Exception.Message;
                            ;
                            result.Error = errMsg.Contains("Error accessing DiscoveryTree")
                                ? GlobalResource.ERROR_DEVICE_NOT_FOUND
                                : _hpSettingsValidator.LastError;
                        }
                    }
                    else if (!string.IsNullOrEmpty(oxpdServiceRegistrant.LastError))
                    {
                        // Matches substrings of the registrant's exception message, or of its
                        // LastError when that message is empty. For example, a message containing
                        // "(401) Unauthorized" maps to the bad-password text. A host that failed
                        // to respond, a busy UI configuration service, a failed manufacturer
                        // lookup and a DiscoveryTree error all map to device-not-found. Any other
                        // message passes LastError through unchanged.
                        string errMsg = !string.IsNullOrEmpty(oxpdServiceRegistrant.Exception.Message)
                            ? oxpdServiceRegistrant.Exception.Message
                            : oxpdServiceRegistrant.LastError;
                        if (errMsg.Contains(
                                "The HTTP request was forbidden with client authentication scheme 'Basic'") ||
                            errMsg.Contains("The remote server returned an error: (401) Unauthorized"))
                        {
                            result.Error = GlobalResource.ERROR_BAD_PASSWORD;
                        }
                        else if (errMsg.Contains("connected host has failed to respond"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else if (errMsg.Contains("/hp/device/webservices/OXPd/UIConfigurationService is too busy"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else if (errMsg.Contains("An error occurred while attempting to retrieve manufacturer information"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else if (errMsg.Contains("Error accessing DiscoveryTree"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else
                        {
                            result.Error = oxpdServiceRegistrant.LastError;
                        }
                    }
                    else
                    {
                        // Reached when neither the validator nor the registrant has a LastError. A
                        // check's message is kept; otherwise the literal "Error" is used. For
                        // example, if RegisterStatistics returns false, both LastErrors are empty
                        // and Error is still "", then Error becomes "Error" and the metrics count
                        // a failure.
                        result.Error = string.IsNullOrEmpty(result.Error) ? "Error" : result.Error;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, whether from the factory, a check or the registrant, gives the
                // generic "Error" and IsInstalled false. The ?. keeps the log call working when
                // the details were never built.
                _logger.Deployment.LogError(Vendor, e, $"Exception caught in [{nameof(HpDeviceSetupHandler)}.{nameof(Install)}] for device {_hpDeviceSetupDetails?.DeviceId}");
                result.Error = "Error";
                result.IsInstalled = false;
            }

            stopWatch.Stop();
            // As in the other operations, a blank Error is the only success test; IsInstalled is
            // not consulted.
            if (string.IsNullOrWhiteSpace(result.Error))
            {
                _metrics.Counter<int>("MpsClientMfpHost", "InstallSuccess", 1, 1, "HP");
                _metrics.Histogram<long>("MpsClientMfpHost", "InstallTimeMillis", stopWatch.ElapsedMilliseconds, 1, "HP");
            }
            else
            {
                _metrics.Counter<int>("MpsClientMfpHost", "InstallSuccess", 0, 1, "HP");
            }

            installResult = result;
        }

        /// <summary>
        /// Follows Install but without the FQDN, type and UI checks. The order is credential,
        /// firmware, certificate removal, then six unregistrations: authorization, top-level
        /// button, statistics, authentication, accessories, callback agent. Each unregistration
        /// runs only while every earlier one returned true. IsUninstalled becomes true only when
        /// all of them succeed, and errors map by the same rules as in Install.
        /// </summary>
        public void Uninstall(IDictionary<string, string> setupDetails, out UninstallResult uninstallResult)
        {
            var stopWatch = Stopwatch.StartNew();
            var result = new UninstallResult()
            {
                IsUninstalled = false,
                Error = ""
            };

            try
            {
                bool uninstallResultSuccess = true;

                _hpDeviceSetupDetails = _detailsFactory(setupDetails);

                _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] " +
                                                                                $"called for device {_hpDeviceSetupDetails.DeviceId} ");

                // A validated password replaces the one in the shared details before the
                // registrant is created from them.
                if (IdentifyValidAdminCredentialAsync(setupDetails, out string validAdminPassword))
                {
                    _hpDeviceSetupDetails.DevicePassword = validAdminPassword;
                }
                else
                {
                    _logger.Deployment.LogError(Vendor, $"[{nameof(Uninstall)}] Invalid admin credential.");
                    uninstallResultSuccess = false;
                    result.Error = GlobalResource.ERROR_BAD_PASSWORD;
                }

                if (uninstallResultSuccess
                    &&
                    !CheckDeviceFirmware(out string firmwareCheckError))
                {
                    _logger.Deployment.LogError(Vendor, $"[{nameof(Uninstall)}] {firmwareCheckError}");
                    uninstallResultSuccess = false;
                    result.Error = firmwareCheckError;
                }

                // As in Install, the registrant is created unconditionally so the failure branch
                // can read its LastError and Exception.
                var oxpdServiceRegistrant = _oxpdServiceRegistrantFactory(_hpDeviceSetupDetails);

                if (uninstallResultSuccess)
                {
                    // Certificate removal has its own try/catch. A failure here is only logged: it
                    // neither sets Error nor stops the unregistration steps.
                    try
                    {
                        _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] MachineUri " +
                            _deploymentEnvironment.DeploymentServiceAddress);
                        var uri = new Uri(_deploymentEnvironment.DeploymentServiceAddress);
                        var endpoint = new IPEndPoint(IPAddress.Parse("0.0.0.0"), uri.Port);

                        var allConfigs = new CertificateBindingConfiguration().Query(endpoint);

                        // Only the first binding found is passed on. When there is none, or Query
                        // returns null, the registrant gets null instead of a thumbprint array.
                        var certificateBinding = allConfigs?.FirstOrDefault();
                        oxpdServiceRegistrant.UninstallCertificates(certificateBinding != null
                            ? new[] { certificateBinding.Thumbprint }
                            : null);
                    }
                    catch (Exception exception)
                    {
                        _logger.Deployment.LogError(Vendor, exception,
                            $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, " +
                            $"error uninstalling certificates");
                    }
                }

                // Each assignment below overwrites uninstallResultSuccess, so the first false
                // return skips all remaining unregistrations.
                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, unregistering Authorization");
                    uninstallResultSuccess = oxpdServiceRegistrant.UnregisterAuthorization();
                }

                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, unregistering Top Level button");
                    uninstallResultSuccess = oxpdServiceRegistrant.UnregisterTopLevelButton();
                }

                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, unregistering Statistics button");
                    uninstallResultSuccess = oxpdServiceRegistrant.UnregisterStatistics();
                }

                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, unregistering Authentication");
                    uninstallResultSuccess = oxpdServiceRegistrant.UnregisterAuthentication();
                }

                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, unregistering Accessories");
                    uninstallResultSuccess = oxpdServiceRegistrant.UnregisterAccessoriesService();
                }

                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, unregistering CallbackAgent");
                    uninstallResultSuccess = oxpdServiceRegistrant.UnregisterCallbackAgent();
                }

                if (uninstallResultSuccess)
                {
                    _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId}, " +
                                                                                $"Success");
                    result.Error = "";
                    result.IsUninstalled = true;
                }
                else
                {
                    // The logged text is result.Error before the mapping below: a check's message,
                    // or empty when an unregistration step returned false.
                    _logger.Deployment.LogError(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails.DeviceId} " +
                                                                                   $"an Error occurred: {result.Error}");
                    // Same mapping as in Install: validator LastError first, then the registrant's
                    // message patterns, then the fallback that keeps an existing message or uses
                    // "Error".
                    if (!string.IsNullOrEmpty(_hpSettingsValidator.LastError))
                    {
                        if (_hpSettingsValidator.Exception != null)
                        {
                            string errMsg = (_hpSettingsValidator.Exception != null && string.IsNullOrEmpty(_hpSettingsValidator.Exception.Message))
                                ? _hpSettingsValidator.LastError
                                : _hpSettingsValidator.Exception.Message;
                            ;
                            result.Error = errMsg.Contains("Error accessing DiscoveryTree")
                                ? GlobalResource.ERROR_DEVICE_NOT_FOUND
                                : _hpSettingsValidator.LastError;
                        }
                    }
                    else if (!string.IsNullOrEmpty(oxpdServiceRegistrant.LastError))
                    {
                        string errMsg = !string.IsNullOrEmpty(oxpdServiceRegistrant.Exception.Message)
                            ? oxpdServiceRegistrant.Exception.Message
                            : oxpdServiceRegistrant.LastError;
                        if (errMsg.Contains(
                                "The HTTP request was forbidden with client authentication scheme 'Basic'") ||
                            errMsg.Contains("The remote server returned an error: (401) Unauthorized"))
                        {
                            result.Error = GlobalResource.ERROR_BAD_PASSWORD;
                        }
                        else if (errMsg.Contains("connected host has failed to respond"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else if (errMsg.Contains("/hp/device/webservices/OXPd/UIConfigurationService is too busy"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else if (errMsg.Contains("An error occurred while attempting to retrieve manufacturer information"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else if (errMsg.Contains("Error accessing DiscoveryTree"))
                        {
                            result.Error = GlobalResource.ERROR_DEVICE_NOT_FOUND;
                        }
                        else
                        {
                            result.Error = oxpdServiceRegistrant.LastError;
                        }
                    }
                    else
                    {
                        // With no message from either source and no check error, "Error" is used
                        // so the metrics below still record a failure.
                        result.Error = string.IsNullOrEmpty(result.Error) ? "Error" : result.Error;
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Deployment.LogError(Vendor, e, $"Exception caught in [{nameof(HpDeviceSetupHandler)}.{nameof(Uninstall)}] for device {_hpDeviceSetupDetails?.DeviceId}");
                // The generic "Error" is used for any exception, so the metrics below always count
                // this path as a failure.
                result.Error = "Error";
                result.IsUninstalled = false;
            }

            stopWatch.Stop();
            // A blank Error counts as success; only successful runs record their elapsed time.
            if (string.IsNullOrWhiteSpace(result.Error))
            {
                _metrics.Counter<int>("MpsClientMfpHost", "UninstallSuccess", 1, 1, "HP");
                _metrics.Histogram<long>("MpsClientMfpHost", "UninstallTimeMillis", stopWatch.ElapsedMilliseconds, 1, "HP");
            }
            else
            {
                _metrics.Counter<int>("MpsClientMfpHost", "UninstallSuccess", 0, 1, "HP");
            }

            uninstallResult = result;
        }

        /// <summary>
        /// Asks the validator whether the solution is installed on the device. IsInstalled and
        /// Error are set independently, so an install state can be reported together with an error
        /// text. Metrics count success only when Error is blank.
        /// </summary>
        public void CheckInstall(IDictionary<string, string> setupDetails, out CheckInstallResult checkInstallResult)
        {
            var stopWatch = Stopwatch.StartNew();
            var result = new CheckInstallResult();

            try
            {
                _hpDeviceSetupDetails = _detailsFactory(setupDetails);

                _logger.Deployment.Log(Vendor, $"[{nameof(HpDeviceSetupHandler)}.{nameof(CheckInstall)}] " +
                                                                                $"called for device {_hpDeviceSetupDetails.DeviceId}");

                result.IsInstalled = _hpSettingsValidator.IsSolutionInstalled(_hpDeviceSetupDetails);

                // Whatever LastError the validator holds after IsSolutionInstalled is copied into
                // Error, even when it reported the solution as installed.
                if (!string.IsNullOrEmpty(_hpSettingsValidator.LastError))
                {
                    _logger.Deployment.LogError(Constants.Vendor.HP, $"[{nameof(HpDeviceSetupHandler)}.{nameof(CheckInstall)}] " +
                                                                     $"for device {_hpDeviceSetupDetails.DeviceId} an Error occurred: {_hpSettingsValidator.LastError}");
                    result.Error = _hpSettingsValidator.LastError;
                }
            }
            catch (Exception e)
            {
                _logger.Deployment.LogError(Constants.Vendor.HP, e, $"Exception caught in [{nameof(HpDeviceSetupHandler)}.{nameof(CheckInstall)}] for device {_hpDeviceSetupDetails?.DeviceId}");
                // An exception sets the generic "Error" and forces IsInstalled to false.
                result.Error = "Error";
                result.IsInstalled = false;
            }

            stopWatch.Stop();
            if (string.IsNullOrWhiteSpace(result.Error))
            {
                _metrics.Counter<int>("MpsClientMfpHost", "CheckInstallSuccess", 1, 1, "HP");
                _metrics.Histogram<long>("MpsClientMfpHost", "CheckInstallTimeMillis", stopWatch.ElapsedMilliseconds, 1, "HP");
            }
            else
            {
                _metrics.Counter<int>("MpsClientMfpHost", "CheckInstallSuccess", 0, 1, "HP");
            }

            checkInstallResult = result;
        }

        /// <summary>
        /// Check if the device firmware meets the minimum version requirements.
        /// </summary>
        /// <param name="firmwareCheckError"></param>
        /// <returns>true - device firmware is good</returns>
        private bool CheckDeviceFirmware(out string firmwareCheckError)
        {
            // Starts empty so callers get a blank message on success. The check reads
            // _hpDeviceSetupDetails, so that field must be set before this method is called.
            firmwareCheckError = "";

            if (!_hpSettingsValidator.IsDeviceFirmwareVersionOk(_hpDeviceSetupDetails, out string currentFirmwareVersion))
            {
                if (_hpSettingsValidator.Exception == null)
                {
                    // When there is no exception and the reported version is "Not_Set", the
                    // validator's LastError is returned. Otherwise the minimum-firmware resource
                    // is filled with the reported version; for example, a device reporting 4.10
                    // gets FAILED_MIN_FW_CHECK formatted with "4.10".
                    firmwareCheckError = currentFirmwareVersion == "Not_Set"
                        ? _hpSettingsValidator.LastError
                        : string.Format(GlobalResource.FAILED_MIN_FW_CHECK, currentFirmwareVersion);
                }
                else
                {
                    // When the validator recorded an exception, its LastError is returned as the
                    // message.
                    firmwareCheckError = _hpSettingsValidator.LastError;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Identify the valid admin credential that can register Evritro
        /// OXPd services in a given printer. First, try to validate with the default
        /// admin password from the database. If it fails, try additional
        /// admin passwords from the Evritro global settings.
        /// </summary>
        /// <param name="setupDetails"></param>
        /// <param name="validAdminPassword">Returns the validAdminPassword.</param>
        /// <returns>Return true if the default or additional password is
        /// validated; otherwise, it returns false.</returns>
        public bool IdentifyValidAdminCredentialAsync(IDictionary<string, string> setupDetails, out string validAdminPassword)
        {
            _logger.Deployment.LogVerbose(Constants.Vendor.HP, $"[{nameof(HpDeviceSetupHandler)}.{nameof(IdentifyValidAdminCredentialAsync)}] is called.");

            // Builds its own details object instead of using the shared field. Its DevicePassword
            // is overwritten with each candidate, and only the password that worked is handed back
            // through the out parameter.
            IHpDeviceSetupDetails hpDeviceSetupDetails = _detailsFactory(setupDetails);

            bool isCredentialValidated = false;
            validAdminPassword = string.Empty;

            try
            {
                // A successful ValidateDeviceSettings call is taken as proof that the password
                // works. The first attempt uses the password the factory put into the details.
                if (_hpSettingsValidator.ValidateDeviceSettings(hpDeviceSetupDetails))
                {
                    validAdminPassword = hpDeviceSetupDetails.DevicePassword;

                    _logger.Deployment.LogVerbose(Constants.Vendor.HP, $"[{nameof(HpDeviceSetupHandler)}.{nameof(IdentifyValidAdminCredentialAsync)}] default admin credential is valid.");

                    isCredentialValidated = true;
                }

                if (!isCredentialValidated)
                {
                    // Guid.Parse throws when CustomerId or DeviceId is not a GUID. The catch below
                    // logs that and the method returns false, which Install and Uninstall report
                    // as a bad password.
                    Guid customerGuid = Guid.Parse(hpDeviceSetupDetails.CustomerId);
                    Guid deviceGuid = Guid.Parse(hpDeviceSetupDetails.DeviceId);

                    // Loop thru each credential set and its credentials, stop checking a set once a credential is valid
                    foreach (var vendor in 
                        _globalSettingsClient.GetDeviceCredentials(customerGuid, deviceGuid, Vendor.ToString()))
                    foreach (var credential in
                        vendor.Value)
                    {
                        hpDeviceSetupDetails.DevicePassword = credential.Value[0];
                        if (_hpSettingsValidator.ValidateDeviceSettings(hpDeviceSetupDetails))
                        {
                            validAdminPassword = credential.Value[0];
                            isCredentialValidated = true;
                            // The key of the credential set that held the working password is
                            // recorded as preferred.
                            _globalSettingsClient.SetPreferredDeviceCredential(customerGuid, deviceGuid, vendor.Key.ToString());
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions from validation or from the settings client are logged and swallowed.
                // The method returns whatever isCredentialValidated held at that moment, so an
                // exception from SetPreferredDeviceCredential after a match still returns true.
                _logger.Deployment.LogError(Constants.Vendor.HP, e, $"Exception caught in [{nameof(HpDeviceSetupHandler)}.{nameof(IdentifyValidAdminCredentialAsync)}].");
            }

            return isCredentialValidated;
        }
        /// <summary>
        /// Check if the device UI is supported.
        /// </summary>
        /// <param name="uiCheckError"></param>
        /// <returns>true - device ui is supported</returns>
        private bool CheckDeviceUi(out string uiCheckError)
        {
            // Reads the shared details field, so it must be set before this runs.
            uiCheckError = string.Empty;

            if (!_hpSettingsValidator.IsValidDeviceUi(_hpDeviceSetupDetails))
            {
                // Without an exception, a blank LastError falls back to the INVALID_DEVICE_UI
                // resource text. With an exception, LastError is preferred and the exception
                // message is the fallback.
                if (_hpSettingsValidator.Exception == null)
                {
                    uiCheckError = string.IsNullOrWhiteSpace(_hpSettingsValidator.LastError)
                        ? GlobalResource.INVALID_DEVICE_UI
                        : _hpSettingsValidator.LastError;
                }
                else
                {
                    uiCheckError = !string.IsNullOrWhiteSpace(_hpSettingsValidator.LastError)
                        ? _hpSettingsValidator.LastError
                        : _hpSettingsValidator.Exception.Message;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if the device type is supported.
        /// </summary>
        /// <param name="deviceTypeCheckError"></param>
        /// <returns>true - device type is supported</returns>
        private bool CheckDeviceType(out string deviceTypeCheckError)
        {
            // Follows the same pattern as CheckDeviceUi and reads the same shared details field.
            deviceTypeCheckError = string.Empty;

            if (!_hpSettingsValidator.IsValidDeviceType(_hpDeviceSetupDetails))
            {
                // Without an exception, a blank LastError falls back to the INVALID_DEVICE_TYPE
                // resource text. With an exception, LastError is preferred and the exception
                // message is used only when LastError is blank.
                if (_hpSettingsValidator.Exception == null)
                {
                    deviceTypeCheckError = string.IsNullOrWhiteSpace(_hpSettingsValidator.LastError)
                        ? GlobalResource.INVALID_DEVICE_TYPE
                        : _hpSettingsValidator.LastError;
                }
                else
                {
                    deviceTypeCheckError = !string.IsNullOrWhiteSpace(_hpSettingsValidator.LastError)
                        ? _hpSettingsValidator.LastError
                        : _hpSettingsValidator.Exception.Message;
                }
                return false;
            }
            return true;
        }
    }
}
