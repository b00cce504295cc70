/*
 * Connects this client to a cloud endpoint over a websocket client and serves the local
 * provisioning dispatcher and six watcher services to it as JSON-RPC request handlers. The
 * CloudConnector constructor builds and configures the websocket client from the beacon settings
 * and client identity, and points the JSON-RPC Logger at the logging adapter. Start then wraps
 * each service in a JsonRpcServiceHost, registers it with the client and starts the client.
 * CloudConnectorService creates a connector only when the environment is not a cloud-based site
 * service, and forwards Start, Stop and Dispose to it. JsonRpcLoggingAdapter maps JSON-RPC log
 * levels onto three deployment log methods.
 */
using System;
using System.Collections.Generic;
using Evritro.Mps.JsonRpc;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.CloudConnector.Interfaces;
using Mps.Client.Mfp.CloudConnector.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Constants = ElteLix.Mps.Client.Mfp.Constants;

namespace ElteLix.Mps.Client.Mfp.CloudConnector.Implementation
{
    internal sealed class CloudConnector : ICloudConnector
    {
        /// <summary>
        /// Created once in the constructor; Start, Stop and Dispose all act on this same instance
        /// and never replace it.
        /// </summary>
        private readonly WebSocketExchangeClient webSocketExchangeClient;

        /// <summary>
        /// The dispatcher and the six watcher fields below hold the raw services; Start wraps each
        /// one in a JsonRpcServiceHost before registering it.
        /// </summary>
        private readonly ISecurePrinterSoftwareProvisioning _dispatcher;

        private readonly ILogProvider _log;
        private readonly ISecurePullPrintEnvironment _environment;

        private readonly ISecureSettingsChangeWatcherServiceHost _secureSettingsChangeWatcher;
        private readonly IThemeChangeWatcherServiceHost _themeChangeWatcherServiceHost;
        private readonly IDeviceProfileChangeWatcherServiceHost _deviceProfileChangeWatcher;
        private readonly IAdminCredentialChangeWatcherServiceHost _adminCredentialChangeWatcher;
        private readonly ISecurePrinterChangeWatcherServiceHost _securePrinterChangeWatcher;
        private readonly IDeviceCodeAuthorizationWatcherServiceHost _deviceCodeAuthorizationWatcher;
        private readonly IExecutionEnvironment _executionEnvironment;

        public CloudConnector(
            ILogProvider logProvider,
            ISecurePrinterSoftwareProvisioning dispatcher,
            IJsonRpcLoggingAdapter logAdapter,
            IBeaconCommunicationSettings beaconConfig,
            IClientIdentity clientIdentity,
            ISecurePullPrintEnvironment environment,
            ISecureSettingsChangeWatcherServiceHost secureSettingsChangeWatcher,
            IThemeChangeWatcherServiceHost themeChangeWatcherServiceHost,
            IDeviceProfileChangeWatcherServiceHost deviceProfileChangeWatcher,
            IAdminCredentialChangeWatcherServiceHost adminCredentialChangeWatcher,
            ISecurePrinterChangeWatcherServiceHost securePrinterChangeWatcher,
            IDeviceCodeAuthorizationWatcherServiceHost deviceCodeAuthorizationWatcher,
            IExecutionEnvironment executionEnvironment
            )
        {
            {
                _log = logProvider;
                _environment = environment;
                _executionEnvironment = executionEnvironment;

                _log.Deployment.Log(Constants.Vendor.Evritro, "[DeviceControllerService.Start] Starting...");

                // Assigned on the Logger type rather than on an instance, so it applies to every
                // user of Logger in the process, and the connector constructed last sets it.
                Logger.Redirect = logAdapter.Log;

                var uri =
                    beaconConfig.CommunicationConfig.Services.CloudConnector.Endpoint.ToString();

                var proxy = beaconConfig.CommunicationConfig.GetProxy();
                // For customer id C1 and machine id M7 this gives "C1#imfp-deployment-service#M7".
                var clientId = $"{clientIdentity.CustomerId}#imfp-deployment-service#{clientIdentity.MachineId}";
                webSocketExchangeClient = new WebSocketExchangeClient(uri, clientId, proxy);
                webSocketExchangeClient.AuthorizationProvider = new RsaAuthorizationProvider(clientIdentity);

                // Null version or host name values become empty strings, so the dictionary never
                // holds null values. It is built once, so both values are fixed at construction
                // time.
                var additionalClientInfo = new Dictionary<string, string>
                {
                    { "ClientApiVersion",  _executionEnvironment.AssemblyMajorVersion ?? "" },
                    { "FriendlyName",  _executionEnvironment.HostName ?? "" },
            };

                // The lambda captures the dictionary built above and returns that same instance on
                // every call.
                webSocketExchangeClient.AdditionalClientInfoProvider = () => additionalClientInfo;
            }

            _dispatcher = dispatcher;
            _secureSettingsChangeWatcher = secureSettingsChangeWatcher;
            _themeChangeWatcherServiceHost = themeChangeWatcherServiceHost;
            _deviceProfileChangeWatcher = deviceProfileChangeWatcher;
            _adminCredentialChangeWatcher = adminCredentialChangeWatcher;
            _securePrinterChangeWatcher = securePrinterChangeWatcher;
            _deviceCodeAuthorizationWatcher = deviceCodeAuthorizationWatcher;
        }

        /// <summary>
        /// Each call builds fresh hosts and adds them as handlers. Start keeps no references of its
        /// own to the hosts once they are added.
        /// </summary>
        public void Start()
        {
            var dispatcher = new JsonRpcServiceHost<ISecurePrinterSoftwareProvisioning>(_dispatcher);
            // These locals shadow the fields of the same name, so the fields must be read through
            // this.
            var _secureSettingsChangeWatcher = new JsonRpcServiceHost<ISecureSettingsChangeWatcherServiceHost>(this._secureSettingsChangeWatcher);
            var _themeChangeWatcherServiceHost = new JsonRpcServiceHost<IThemeChangeWatcherServiceHost>(this._themeChangeWatcherServiceHost);
            var _deviceProfileChangeWatcher = new JsonRpcServiceHost<IDeviceProfileChangeWatcherServiceHost>(this._deviceProfileChangeWatcher);
            var _adminCredentialChangeWatcher = new JsonRpcServiceHost<IAdminCredentialChangeWatcherServiceHost>(this._adminCredentialChangeWatcher);
            var _securePrinterChangeWatcher = new JsonRpcServiceHost<ISecurePrinterChangeWatcherServiceHost>(this._securePrinterChangeWatcher);
            var _deviceCodeAuthorizationWatcher = new JsonRpcServiceHost<IDeviceCodeAuthorizationWatcherServiceHost>(this._deviceCodeAuthorizationWatcher);

            webSocketExchangeClient.AddRemoteRequestHandler(dispatcher);
            webSocketExchangeClient.AddRemoteRequestHandler(_secureSettingsChangeWatcher);
            webSocketExchangeClient.AddRemoteRequestHandler(_themeChangeWatcherServiceHost);
            webSocketExchangeClient.AddRemoteRequestHandler(_deviceProfileChangeWatcher);
            webSocketExchangeClient.AddRemoteRequestHandler(_adminCredentialChangeWatcher);
            webSocketExchangeClient.AddRemoteRequestHandler(_securePrinterChangeWatcher);
            webSocketExchangeClient.AddRemoteRequestHandler(_deviceCodeAuthorizationWatcher);

            // Called only after all seven handlers have been added.
            webSocketExchangeClient.Start();
            _log.Deployment.Log(Constants.Vendor.Evritro, "[DeviceControllerService.Start] Started.");
        }

        /// <summary>
        /// Stops the websocket client without disposing it; Dispose is the separate step that
        /// releases it.
        /// </summary>
        public void Stop()
        {
            webSocketExchangeClient.Stop();
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through an interface reference, as
        /// CloudConnectorService does through its ICloudConnector field.
        /// </summary>
        void IDisposable.Dispose()
        {
            webSocketExchangeClient.Dispose();
        }
    }

    internal sealed class CloudConnectorService : IChildService
    {
        /// <summary>
        /// Null when the environment is a cloud-based site service, so each member below uses
        /// null-conditional calls.
        /// </summary>
        public readonly ICloudConnector _cloudConnector;

        public CloudConnectorService(
            ISecurePullPrintEnvironment securePullPrintEnvironment,
            Func<ICloudConnector> cloudConnectorFactory)
        {
            // When IsCloudBasedSiteService is true, the factory is never invoked and no connector
            // or websocket client is created. Start, Stop and Dispose then do nothing.
            _cloudConnector = securePullPrintEnvironment.IsCloudBasedSiteService
                ? null
                : cloudConnectorFactory();
        }

        public void Dispose()
        {
            _cloudConnector?.Dispose();
        }

        public void Start()
        {
            _cloudConnector?.Start();
        }

        public void Stop()
        {
            _cloudConnector?.Stop();
        }
    }

    internal class JsonRpcLoggingAdapter : IJsonRpcLoggingAdapter
    {
        private readonly ILogProvider _log;

        public JsonRpcLoggingAdapter(ILogProvider logProvider)
        {
            _log = logProvider;
        }

        /// <summary>
        /// Levels are collapsed into three outputs: Error and Fatal go to LogError, Information and
        /// Warning go to Log, and Debug and Trace go to LogVerbose. There is no default case, so
        /// any other level is dropped without being logged.
        /// </summary>
        public void Log(LogData logData)
        {
            switch (logData.Level)
            {
                case LogLevel.Error:
                case LogLevel.Fatal:
                    _log.Deployment.LogError(Constants.Vendor.Evritro, logData.Message);
                    break;

                case LogLevel.Information:
                case LogLevel.Warning:
                    _log.Deployment.Log(Constants.Vendor.Evritro, logData.Message);
                    break;

                case LogLevel.Debug:
                case LogLevel.Trace:
                    _log.Deployment.LogVerbose(Constants.Vendor.Evritro, logData.Message);
                    break;
            }
        }
    }
}
