/*
 * Runs pre-deployment checks against an HP device over OXPd and reports each as a boolean:
 * firmware level against an enforced floor, admin credentials, whether this solution's top-level
 * button or agents are registered, whether the device holds the HTTPS certificate of the web
 * service, reachability of the authentication service, UI class and device type. Every public
 * method takes the setup details, stores them in _hpDeviceSetupDetails, builds a Device with the
 * fixed username "admin", and delegates to a new DeviceManager. Most of them copy the manager
 * result's Error and Exception into LastError and Exception, so those two hold the outcome of the
 * latest call only. No method depends on another having run first.
 */
using Newtonsoft.Json;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using ElteLix.Mfp.Utils.Oxpd.Enum;
using ElteLix.Mfp.Utils.Oxpd.Implementation;
using ElteLix.Mfp.Utils.Oxpd.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Deployment.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Collections.Generic;

using descriptor = OXPd.Service.Statistics.StatisticsAgentRecord;
using csrDescriptor = OXPd.Service.Authorization.ProxyConfiguration;
using authDescriptor = OXPd.Service.Authentication.AuthenticationAgentRecord;
using topLevelButtonDescriptor=OXPd.Service.UIConfiguration.TopLevelButtonRecord;
using scanProxyDescriptor = OXPd.Service.Quota.ProxyConfiguration;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo

namespace ElteLix.Mps.Client.Mfp.Hp.Deployment.Implementation
{
    public class HpSettingsValidator : IHpSettingsValidator
    {
        /// <summary>
        /// Overwritten by each public method with its argument and only read within that same call
        /// to fill the Device, so one instance can be reused across devices.
        /// </summary>
        private IHpDeviceSetupDetails _hpDeviceSetupDetails;
        private readonly ILogProvider _logger;
        private readonly IWebServiceEnvironment _webServiceEnvironment;
        private readonly IAuthServiceEnvironment _authServiceEnvironment;
        /// <summary>
        /// Searched for as a substring of the failure exception's ToString(); in the firmware check
        /// a match turns a failed query into a pass.
        /// </summary>
        private const string OXPdFirmwareExceptionLiteral = "OXPd/DeviceInfoService";
        /// <summary>
        /// Same substring test as above, but in the UI check a match turns a failed query into a
        /// rejection (false).
        /// </summary>
        private const string OXPdUIDiscoveryExceptionLiteral = "OXPd/UIConfigurationService";

        // ReSharper disable once StringLiteralTypo
        private const string MIN_SUPPORTED_FW_VERSION = "2408000_00000";

        // ccpi is 1.7 inch user interface
        private static readonly Dictionary<string, string> InValidUiSpecifications = new Dictionary<string, string>
        {
            { "ccpi", "1.7" }
        };

        // Invalid user interfaces
        private const uint LITE_USER_INTERFACE = 1;
        /// <summary>
        /// Membership only records the ID in the DeviceUiResult for logging; IsValidDeviceUi does
        /// not reject a device on this set alone, rejection comes from the control panel ID.
        /// </summary>
        private static readonly HashSet<UserInterfaceId> InvalidUserInterfaceIds = new HashSet<UserInterfaceId>
        {
            (UserInterfaceId)LITE_USER_INTERFACE,
            (UserInterfaceId)0
        };

        /// <summary>
        /// Only IsSolutionInstalled assigns these flags, and only to true, so once set they stay
        /// true for the life of the instance even if a later device lacks the component.
        /// </summary>
        public bool IsTopLevelButtonInstalled { get; private set; }

        public bool IsStatisticsRegistered { get; private set; }

        public bool IsAuthenticationRegistered { get; private set; }

        public bool IsAuthorizationRegistered { get; private set; }

        public bool IsCallbackAgentRegistered { get; private set; }

        /// <summary>
        /// Overwritten by most public methods with the latest DeviceManager result; some return
        /// paths leave the previous call's values in place.
        /// </summary>
        public string LastError { get; set; }

        public Exception Exception { get; set; }

        /// <summary>
        /// _webServiceEnvironment is read only by ValidateDeviceHasNeededCertificates and
        /// _authServiceEnvironment only by ValidateServerSettings.
        /// </summary>
        public HpSettingsValidator(ILogProvider logger, IWebServiceEnvironment webServiceEnvironment, IAuthServiceEnvironment authServiceEnvironment)
        {
            _logger = logger;
            _webServiceEnvironment = webServiceEnvironment;
            _authServiceEnvironment = authServiceEnvironment;
        }

        /// <summary>
        /// Returns true when the device's leading firmware number is at least the enforced minimum,
        /// and also on several bypass paths (OXPd device-info failure, empty version, non-numeric
        /// device version). The out value is left as "Not_Set" on every path that returns before
        /// the minimum is computed.
        /// </summary>
        public bool IsDeviceFirmwareVersionOk(IHpDeviceSetupDetails details, out string minFirmwareRequired)
        {
            _hpDeviceSetupDetails = details;
            minFirmwareRequired = "Not_Set";

            // Only Address and Password come from the details; Hostname is not assigned here, so
            // the identifier fallback below reads the Device's own Hostname value.
            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };

            try
            {
                // Used only in log text: Address when present, otherwise Hostname.
                var deviceIdentifier = string.IsNullOrEmpty(device.Address) ? device.Hostname : device.Address;

                // info is only read after Success is checked, so a failed query never reaches the
                // version parsing.
                var result = new DeviceManager(device).GetManufacturerInfo(out var info);
                LastError = result.Error;
                Exception = result.Exception;

                if (!result.Success)
                {
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsDeviceFirmwareVersionOk] An error occurred when validating firmware version for {deviceIdentifier}");
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsDeviceFirmwareVersionOk] {deviceIdentifier} {LastError}");

                    // Verify the exception was specifically an OXPd failure, or some J array mapping / casting glitch
                    if (result.Exception != null && result.Exception.ToString().Contains(OXPdFirmwareExceptionLiteral))
                    {
                        _logger.Deployment.LogError(Vendor.HP, result.Exception, $"[HpSettingsValidator.IsDeviceFirmwareVersionOk] An error occurred when validating firmware version for {deviceIdentifier}. Bypassing firmware check to continue deployment.");
                        return true;
                    }

                    return false;
                }

                // Settings are initialized before MinFirmwareVersion is read; that configured
                // value is then clamped against MIN_SUPPORTED_FW_VERSION.
                var hpSettings = new HpSettings();
                hpSettings.InitializeHpSettings();

                // A device that reports no firmware string passes, and minFirmwareRequired stays
                // "Not_Set".
                if (string.IsNullOrEmpty(info.firmwareVersion))
                {
                    _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsDeviceFirmwareVersionOk] Device {deviceIdentifier} returned null/empty firmware version. Bypassing firmware check to continue deployment.");
                    return true;
                }

                // Enforce absolute minimum floor - configured MinFirmwareVersion can NEVER go below this
                var enforcedMinimumFirmware = EnforceMinimumFirmwareFloor(hpSettings.MinFirmwareVersion);

                // Both values are split on '_' and only element [0] of each is compared. Example:
                // device "2409100_12345" against minimum "2408000_00000" compares 2409100 with
                // 2408000 and passes.
                var deviceVersion = info.firmwareVersion.Split('_');
                var minVersion = enforcedMinimumFirmware.Split('_');
                // The reported minimum hides everything after the underscore, e.g. "2408000_00000"
                // becomes "2408000_######".
                minFirmwareRequired = $"{minVersion[0]}_######";

                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsDeviceFirmwareVersionOk] Validating firmware version for {deviceIdentifier}.");
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsDeviceFirmwareVersionOk] Device firmware version: {deviceVersion[0]}. Minimum required: {minVersion[0]}");

                return ValidateFirmwareVersions(deviceVersion, minVersion, deviceIdentifier);
            }
            catch (Exception ex)
            {
                var deviceIdentifier = string.IsNullOrEmpty(device.Address) ? device.Hostname : device.Address;
                _logger.Deployment.LogError(Vendor.HP, ex, $"Exception caught in [HpSettingsValidator.IsDeviceFirmwareVersionOk] while validating firmware version for {deviceIdentifier}");
                return false;
            }
        }

        /// <summary>
        /// Ensures the minimum firmware version can never fall below the absolute floor.
        /// If the configured value is null/empty or lower than MIN_SUPPORTED_FW_VERSION,
        /// the floor value is returned instead.
        /// </summary>
        private string EnforceMinimumFirmwareFloor(string configuredMinFirmware)
        {
            // Null or empty configuration falls back to the floor rather than disabling the check.
            if (string.IsNullOrEmpty(configuredMinFirmware))
            {
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.EnforceMinimumFirmwareFloor] Configured MinFirmwareVersion is null/empty. Using absolute minimum: {MIN_SUPPORTED_FW_VERSION}.");
                return MIN_SUPPORTED_FW_VERSION;
            }

            var configuredTokens = configuredMinFirmware.Split('_');
            var floorTokens = MIN_SUPPORTED_FW_VERSION.Split('_');

            if (configuredTokens.Length == 0 || floorTokens.Length == 0)
            {
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.EnforceMinimumFirmwareFloor] Unexpected firmware version format. Using absolute minimum: {MIN_SUPPORTED_FW_VERSION}.");
                return MIN_SUPPORTED_FW_VERSION;
            }

            // A configured value whose leading token is not a whole number, e.g. "abc_1", is
            // replaced by the floor.
            if (!long.TryParse(configuredTokens[0], out var configuredVal))
            {
                _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.EnforceMinimumFirmwareFloor] Could not parse configured MinFirmwareVersion '{configuredTokens[0]}'. Using absolute minimum: {MIN_SUPPORTED_FW_VERSION}.");
                return MIN_SUPPORTED_FW_VERSION;
            }

            // The floor is a constant; if its leading token ever failed to parse, the configured
            // value would be used unchecked.
            if (!long.TryParse(floorTokens[0], out var floorVal))
            {
                return configuredMinFirmware;
            }

            // Example: configured "2300000_1" gives 2300000 < 2408000, so the floor is returned;
            // configured "2500000_7" is returned unchanged with its own suffix. Equal leading
            // tokens keep the configured value.
            if (configuredVal < floorVal)
            {
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.EnforceMinimumFirmwareFloor] Configured MinFirmwareVersion '{configuredMinFirmware}' is below the absolute minimum. Overriding with: {MIN_SUPPORTED_FW_VERSION}.");
                return MIN_SUPPORTED_FW_VERSION;
            }

            return configuredMinFirmware;
        }

        /// <summary>
        /// Validates firmware version tokens with resilience against virtual printers
        /// and unsupported device types (e.g., HP PDF Printer, Microsoft Print to PDF,
        /// Virtual Obrefen Printer, OneNote) that return non-numeric firmware version formats.
        /// Returns true (pass) when device firmware version cannot be parsed as a number,
        /// allowing deployment to continue for virtual printers that cannot be managed
        /// via OXPd anyway.
        /// </summary>
        private bool ValidateFirmwareVersions(string[] deviceTokens, string[] configTokens, string deviceId)
        {
            // The outcome is asymmetric: a device value that cannot be parsed passes, while a
            // minimum that cannot be parsed fails, since the minimum is under the deployment's
            // control.
            bool isFwOk;

            if (deviceTokens.Length == 0 || configTokens.Length == 0)
            {
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.ValidateFirmwareVersions] Unexpected firmware version format for device {deviceId}. Device tokens: {deviceTokens.Length}, Config tokens: {configTokens.Length}. Bypassing firmware check to continue deployment.");
                isFwOk = true;
            }
            else if (!long.TryParse(deviceTokens[0], out var firmwareVersion))
            {
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.ValidateFirmwareVersions] Could not parse device firmware version '{deviceTokens[0]}' as number for device {deviceId}. This may be a virtual printer or unsupported device type. Bypassing firmware check to continue deployment.");
                isFwOk = true;
            }
            else if (!long.TryParse(configTokens[0], out var minimumFw))
            {
                _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.ValidateFirmwareVersions] Could not parse minimum required firmware version '{configTokens[0]}' as number. Check HpSettings configuration.");
                isFwOk = false;
            }
            else
            {
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.ValidateFirmwareVersions] Device firmware version: {firmwareVersion}. Minimum required: {minimumFw}");
                // Equality passes: device 2408000 against minimum 2408000 gives true.
                isFwOk = firmwareVersion >= minimumFw;
            }

            return isFwOk;
        }

        /// <summary>
        /// Confirms the admin credentials from the details through DeviceManager; the result is the
        /// call's Success, with the reason left in LastError and Exception when it fails.
        /// </summary>
        public bool ValidateDeviceSettings(IHpDeviceSetupDetails details)
        {
            _hpDeviceSetupDetails = details;
            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };


            IDeviceManager deviceManager = new DeviceManager(device);
            var result = deviceManager.IsDeviceAdminPasswordCorrect(out var valid);
            LastError = result.Error;
            Exception = result.Exception;
            return result.Success;
        }

        /// <summary>
        /// First reads the device UI class; if that query fails the method returns false with that
        /// error recorded. The component checks below are each guarded by the UI class, and their
        /// outcomes are combined at the end.
        /// </summary>
        public bool IsSolutionInstalled(IHpDeviceSetupDetails details)
        {
            _hpDeviceSetupDetails = details;

            // assume not installed
            var topLevelButtonInstalled = false;
            var statisticsRegistered = false;
            var scanProxyRegistered = false;
            var authIsRegistered = false;
            var csrRegistered = false;
            var callbackAgentRegistered = false;

            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };

            IDeviceManager deviceManager = new DeviceManager(device);
            // This is the only query whose failure ends the method before any registration check.
            var getUiClassResult = deviceManager.GetDeviceUiClass(out var ui);

            if (!getUiClassResult.Success)
            {
                LastError = getUiClassResult.Error;
                Exception = getUiClassResult.Exception;
                return getUiClassResult.Success;
            }

            // Supplies the default OXPd records that describe this solution's registrations, which
            // the device manager compares against what the device holds.
            IOxpdRecordProvider recordProvider = new OxpdRecordProvider(_logger);
            DeviceManagerResult result;
            // For any UI other than Rigel1 the method returns here: installed when the top-level
            // button is. IsTopLevelButtonInstalled is not updated on this path.
            if(ui != DeviceUserInterface.Rigel1)
            {
                topLevelButtonDescriptor topLevelButtonRecord = recordProvider.GetDefaultTopLevelButtonRecord();
                result = deviceManager.IsApplicationInstalled(topLevelButtonRecord, out topLevelButtonInstalled);
                LastError = result.Error;
                Exception = result.Exception;
                // Both conditions are needed: a failed query gives false regardless of
                // topLevelButtonInstalled.
                return result.Success && topLevelButtonInstalled;
            }

            // ReSharper disable once ConditionIsAlwaysTrueOrFalse - have to suppress here as the value may change in this scope
            if (ui != DeviceUserInterface.Rigel1)
            {
                recordProvider = new OxpdRecordProvider(_logger);
                // Statistics agent registration is tested against the provider's default
                // statistics record; the outcome lands in statisticsRegistered.
                descriptor statisticsDescriptor = recordProvider.GetDefaultStatisticsRecord();
                result = deviceManager.IsStatisticsRegistered(statisticsDescriptor, out statisticsRegistered);
                LastError = result.Error;
                Exception = result.Exception;
            }

            if (ui != DeviceUserInterface.Rigel1)
            {
                // The quota proxy is only checked on devices that report scan support; the support
                // query's result is replaced by the quota query's result.
                result = deviceManager.DoesDeviceSupportScan(out var scanIsSupported);
                if (scanIsSupported)
                {
                    recordProvider = new OxpdRecordProvider(_logger);
                    scanProxyDescriptor scanProxyDescriptor = recordProvider.GetDefaultQuotaProxyConfiguration();
                    result = deviceManager.IsQuotaRegistered(scanProxyDescriptor, out scanProxyRegistered);
                    LastError = result.Error;
                    Exception = result.Exception;
                }
            }

            // ReSharper disable once ConditionIsAlwaysTrueOrFalse - have to suppress here as the value may change in this scope
            if (ui != DeviceUserInterface.Rigel1)
            {
                recordProvider = new OxpdRecordProvider(_logger);
                // Authentication agent registration is tested against the default authentication
                // agent record.
                authDescriptor authRecord = recordProvider.GetDefaultAuthenticationAgentRecord();
                result = deviceManager.IsAuthenticationAgentRegistered(authRecord, out authIsRegistered);
                LastError = result.Error;
                Exception = result.Exception;
            }

            // ReSharper disable once ConditionIsAlwaysTrueOrFalse - have to suppress here as the value may change in this scope
            if (ui != DeviceUserInterface.Rigel1)
            {
                recordProvider = new OxpdRecordProvider(_logger);
                // Authorization proxy registration is tested against the default authorization
                // proxy configuration.
                csrDescriptor csrConfig = recordProvider.GetDefaultAuthorizationProxyConfiguration();
                result = deviceManager.IsAuthorizationAgentRegistered(csrConfig, out csrRegistered);
                LastError = result.Error;
                Exception = result.Exception;
            }

            // ReSharper disable once ConditionIsAlwaysTrueOrFalse - have to suppress here as the value may change in this scope
            if (ui != DeviceUserInterface.Rigel1)
            {
                recordProvider = new OxpdRecordProvider(_logger);
                // Callback agent registration is tested with the default callback agent
                // configuration; its outcome feeds only IsCallbackAgentRegistered, not the return
                // value.
                var callbackDescriptor = recordProvider.GetDefaultCallbackAgentConfiguration();
                result = deviceManager.IsCallbackAgentRegistered(out callbackAgentRegistered, callbackDescriptor);
                LastError = result.Error;
                Exception = result.Exception;
            }

            // This block and the ones below copy only true values, so a false local never clears a
            // flag set by an earlier call.
            if (topLevelButtonInstalled)
            {
                IsTopLevelButtonInstalled = topLevelButtonInstalled;
            }

            if (statisticsRegistered)
            {
                IsStatisticsRegistered = statisticsRegistered;
            }

            // ReSharper disable once RedundantAssignment 
            if (scanProxyRegistered)
            {
                // not currently used, so don't look at it when we return
                scanProxyRegistered = false;
            }

            if (authIsRegistered)
            {
                IsAuthenticationRegistered = authIsRegistered;
            }

            if (csrRegistered)
            {
                IsAuthorizationRegistered = csrRegistered;
            }

            if (callbackAgentRegistered)
            {
                IsCallbackAgentRegistered = callbackAgentRegistered;
            }

            // Non-short-circuit OR of four components: any one being registered counts as
            // installed. Scan proxy and callback agent results do not take part.
            return topLevelButtonInstalled | statisticsRegistered | authIsRegistered | csrRegistered;
        }

        /// <summary>
        /// Fetches, through the device, the X.509 certificate served at the web service's BaseUrl,
        /// then asks whether the device has that certificate installed for HTTPS. A missing
        /// certificate or a failed call gives false.
        /// </summary>
        public bool ValidateDeviceHasNeededCertificates(IHpDeviceSetupDetails details)
        {
            _hpDeviceSetupDetails = details;
            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };

            // The ApplicationServer only carries BaseUrl so its Address can be passed to the
            // certificate lookup.
            var appServer = new ApplicationServer
            {
                Address = _webServiceEnvironment.BaseUrl
            };
            IDeviceManager deviceManager = new DeviceManager(device);

            var result = deviceManager.GetX509CertificateForSite(appServer.Address, out var appServerCertificate);
            LastError = result.Error;
            Exception = result.Exception;

            if (appServerCertificate == null || !result.Success)
            {
                return false;
            }

            result = deviceManager.IsHttpsCertificateInstalled(appServerCertificate, out var certIsInstalled);
            LastError = result.Error;
            Exception = result.Exception;

            // The query must succeed and report the certificate as installed; either failing gives
            // false.
            var success = result.Success && certIsInstalled;

            return success;
        }


        /// <summary>
        /// Checks, from the device's side, whether the authentication service address is available;
        /// the result is the call's Success, with the reason in LastError and Exception.
        /// </summary>
        public bool ValidateServerSettings(IHpDeviceSetupDetails details)
        {
            _hpDeviceSetupDetails = details;
            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };

            var addy = _authServiceEnvironment.AuthenticationServiceAddress;

            IDeviceManager deviceManager = new DeviceManager(device);
            var result = deviceManager.IsServiceAvailable(addy, out var available);
            LastError = result.Error;
            Exception = result.Exception;

            return result.Success;
        }

        /// <summary>
        /// Check the MFP's UI, verify it's not in an unsupported configuration.  Currently this routine only checks for
        /// Lite-Touch MFPs and set 1.7" displays.  If either is true, this deployer shouldn't be used.
        /// </summary>
        /// <param name="details">IHpDeviceSetupDetails containing device-specific information</param>
        /// <returns>True if UI is valid, otherwise false</returns>
        public bool IsValidDeviceUi(IHpDeviceSetupDetails details)
        {
            _hpDeviceSetupDetails = details;
            // Collects the offending values only so the rejection log line can show them.
            DeviceUiResult results = new DeviceUiResult();
            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };

            try
            {
                var deviceIdentifier = string.IsNullOrEmpty(device.Address) ? device.Hostname : device.Address;
                var deviceManager = new DeviceManager(device);
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceUi] Validating device UI for {deviceIdentifier}.");

                var result = deviceManager.GetUiAttributes(out var uiResult);
                LastError = result.Error;
                Exception = result.Exception;

                // A failure whose exception does not contain the UI configuration literal does not
                // return here; the method goes on to read uiResult, and any exception that raises
                // is caught below and gives false.
                if (!result.Success)
                {
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceUI] An error occurred when validating the device UI for {deviceIdentifier}");
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceUI] {deviceIdentifier} {LastError}");

                    // Verify the exception was specifically an OXPd UI configuration failure, or some J array mapping / casting glitch
                    if (result.Exception != null && result.Exception.ToString().Contains(OXPdUIDiscoveryExceptionLiteral))
                    {
                        _logger.Deployment.LogError(Vendor.HP, result.Exception, $"[HpSettingsValidator.IsValidDeviceUI] An error occurred when validating UI attributes for {deviceIdentifier}.");
                        return false;
                    }
                }

                var uiId = uiResult.UserInterfaceId;
                var uiType = uiResult.ControlPanelId;

                // Lite or zero interface IDs are recorded for the log message but do not by
                // themselves cause a false return.
                if (InvalidUserInterfaceIds.Contains(uiId))
                {
                    results.UiId = uiId;
                }

                // Example: control panel ID "CCPI" is lowercased to "ccpi", found in the table,
                // logged with size "1.7" and rejected. A null or empty ID is also rejected; any
                // other non-empty ID passes.
                if (!string.IsNullOrEmpty(uiType))
                {
                    var lowerUiType = uiType.ToLower();
                    if (InValidUiSpecifications.ContainsKey(lowerUiType))
                    {
                        results.UiType = uiType;
                        results.UiSize = InValidUiSpecifications[lowerUiType];
                        _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceUI] Device {deviceIdentifier} has an incompatible UI. UI type: {results.UiType}, screen size: {results.UiSize} inches, UI ID: {results.UiId}.");


                        return false;
                    }
                }
                else
                {
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceUI] Device {deviceIdentifier} returned null/empty UI attributes for {deviceIdentifier}.");
                    return false;
                }

                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceUi] Device user interface ID: {uiId}, control panel ID: {uiType}");

                return true;
            }
            catch (Exception exception)
            {
                var deviceIdentifier = string.IsNullOrEmpty(device.Address) ? device.Hostname : device.Address;
                _logger.Deployment.LogError(Vendor.HP, exception, $"Exception caught in [HpSettingsValidator.IsValidDeviceUI] while validating device UI for {deviceIdentifier}");
                return false;
            }

        }

        /// <summary>
        /// Check the MFP's type, verify it's not an unknown type.  If it supports 
        /// Pull Printing, it can not be in an unknown device type.
        /// </summary>
        /// <param name="details">IHpDeviceSetupDetails containing device-specific information</param>
        /// <returns>True if device type is valid and can be supported, otherwise false</returns>
        public bool IsValidDeviceType(IHpDeviceSetupDetails details)
        {
            _hpDeviceSetupDetails = details;

            // Starts as Unknown so the variable has a value if the query throws before assigning
            // it.
            var deviceType = DeviceType.Unknown;

            var device = new Device
            {
                Address = _hpDeviceSetupDetails.DeviceAddress,
                Password = _hpDeviceSetupDetails.DevicePassword,
                Username = "admin"
            };

            try
            {
                var deviceIdentifier = string.IsNullOrEmpty(device.Address) ? device.Hostname : device.Address;
                var deviceManager = new DeviceManager(device);
                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceType] Validating device type for {deviceIdentifier}.");

                var result = deviceManager.GetDeviceType(out deviceType);
                LastError = result.Error;
                Exception = result.Exception;

                if (!result.Success)
                {
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceType] An error occurred when detecting device type for {deviceIdentifier}");
                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceType] {deviceIdentifier} {LastError}");
                    return false;
                }

                // A successful query can still report Unknown; this is treated as not eligible
                // rather than as an error.
                if (deviceType == DeviceType.Unknown)
                {
                    // Keeps any error text the device manager supplied and only fills in a default
                    // message when there is none.
                    if (string.IsNullOrWhiteSpace(LastError))
                    {
                        LastError = "Device type is Unknown; device is not eligible for Secure Print.";
                    }

                    _logger.Deployment.LogError(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceType] {deviceIdentifier} Device type is Unknown; device is not eligible for Secure Print.");
                    return false;
                }

                _logger.Deployment.Log(Vendor.HP, $"[HpSettingsValidator.IsValidDeviceType] Device type identified as {deviceType}.");
                return true;
            }
            catch (Exception exception)
            {
                // This catch, unlike the firmware and UI catches, stores the exception in
                // LastError and Exception so callers can see why the type check failed.
                var deviceIdentifier = string.IsNullOrEmpty(device.Address) ? device.Hostname : device.Address;
                _logger.Deployment.LogError(Vendor.HP, exception, $"Exception caught in [HpSettingsValidator.TryGetDeviceType] while detecting device type for {deviceIdentifier}");
                LastError = exception.Message;
                Exception = exception;
                deviceType = DeviceType.Unknown;
                return false;
            }
        }
    }
}
