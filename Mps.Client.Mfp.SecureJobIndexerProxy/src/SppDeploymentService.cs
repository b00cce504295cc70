/*
 * Relays secure-printer provisioning results, execution progress and device-credential requests to
 * the data service, and looks up theme names through the settings service. Each data call blocks
 * on the async client after obtaining a service token, either for this machine's own customer
 * through GetServiceToken or for a customer id passed in. Install responses sent through the
 * generic provisioning method are first enriched with identity and version parameters. An
 * invalid_client failure on that method purges the stored credentials and retries once. Most calls
 * log and rethrow failures, while GetDeviceCredentials, SetPreferredDeviceCredential and
 * GetThemeName log them and return normally.
 */
using System;
using System.Reflection;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using mps.client.mfp.deployment.common.Interface;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using Evritro.Mps.SecurePullPrint.iMFP;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using System.Collections.Generic;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations
{
    public class SppDeploymentService : ISppDeploymentService, IGlobalSettingsClient
    {
        private readonly IServiceClientTokenProvider _serviceClientTokenProvider;
        private readonly IiMFPDataServiceClient _dataServiceClient;
        private readonly IClientCredentialStorage _credStorage;
        private readonly ILogProvider _logger;
        private readonly IClientIdentity _clientIdentity;
        private readonly IExecutionEnvironment _executionEnvironment;
        private readonly ISppSettingsService _sppSettingsService;

        /// <summary>
        /// logAdapter is not kept in a field; its only use is the tracing registration at the end
        /// of the constructor.
        /// </summary>
        public SppDeploymentService(IServiceClientTokenProvider serviceClientTokenProvider,
            IiMFPDataServiceClient dataServiceClient,
            ServiceClientTracingLogAdapter logAdapter,
            IClientCredentialStorage credStorage,
            ILogProvider logProvider,
            IClientIdentity clientIdentity,
            IExecutionEnvironment executionEnvironment,
            ISppSettingsService sppSettingsService)
        {
            _serviceClientTokenProvider = serviceClientTokenProvider ?? throw new ArgumentNullException(nameof(serviceClientTokenProvider));
            _dataServiceClient = dataServiceClient ?? throw new ArgumentNullException(nameof(dataServiceClient));
            _logger = logProvider ?? throw new ArgumentNullException(nameof(logProvider));
            _credStorage = credStorage ?? throw new ArgumentNullException(nameof(credStorage));
            _clientIdentity = clientIdentity ?? throw new ArgumentNullException(nameof(clientIdentity));
            _executionEnvironment = executionEnvironment ?? throw new ArgumentNullException(nameof(executionEnvironment));
            _sppSettingsService = sppSettingsService ?? throw new ArgumentNullException(nameof(sppSettingsService));
            // ServiceClientTracing is used through static members, so the interceptor and the
            // enabled flag are not tied to this instance and are set again on every construction.
            ServiceClientTracing.AddTracingInterceptor(logAdapter);
            ServiceClientTracing.IsEnabled = true;
        }

        public void SecurePrinterProvisioningInstalledResponse(InstallResponse response)
        {
            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningInstalledResponse] API Call: -> POST");
                // GetAwaiter().GetResult() blocks until the POST completes and rethrows the
                // original exception rather than an AggregateException, so the catch logs the real
                // error.
                _dataServiceClient.SecurePrinterProvisioningInstalledResponseAsync(GetServiceToken(), response).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningInstalledResponse] API Call: <- POST");
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppDeploymentService while calling SecurePrinterProvisioningInstalledResponse");
                throw;
            }
        }

        public void SecurePrinterProvisioningPingResponse(PingResponse response)
        {
            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningPingResponse] API Call: -> POST");
                // The token is fetched again for each call through GetServiceToken, always for the
                // machine's own customer.
                _dataServiceClient.SecurePrinterProvisioningPingResponseAsync(GetServiceToken(), response).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningPingResponse] API Call: <- POST");
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppDeploymentService while calling SecurePrinterProvisioningPingResponse");
                throw;
            }
        }
        /// <summary>
        /// Adds identity and version entries to a successful install result before it is posted. A
        /// null response, a null Result or a non-success status leaves it untouched. Keys are
        /// written through the indexer, so existing values are overwritten instead of raising a
        /// duplicate-key error.
        /// </summary>
        private void SetPrinterProvisioningInstallReponseAdditionalValues(InstallResponse response)
        {
            if(response != null)
            {
                if (response.Result?.IsSuccessStatusCode == true)
                {
                    if (response.Result.Parameters == null)
                    {
                        // A missing dictionary is created so the entries below can always be
                        // written.
                        response.Result.Parameters = new Dictionary<string, string>();
                    }
                    //for successful installs, send the device scout id over to SPP so that SPP can manage the client cert installations
                    response.Result.Parameters["DeviceScoutId"] = _clientIdentity.MachineId.ToString();
                    // A null host name or assembly version becomes an empty string, so each added
                    // key carries a non-null value.
                    response.Result.Parameters["DeploymentConnector"] = _executionEnvironment.HostName ?? "";
                    response.Result.Parameters["CloudSecured"] = "0"; //we're on premise...
                    // This takes the name of the process's entry assembly, not the name of this
                    // library.
                    response.Result.Parameters["SecuredAssembly"] = Assembly.GetEntryAssembly().GetName().Name;
                    response.Result.Parameters["SecuredVersion"] = _executionEnvironment.AssemblyVersion ?? "";
                }
            }
        }

        /// <summary>
        /// Only InstallResponse payloads are enriched. The change is made in place, so the caller's
        /// object also holds the added parameters afterwards.
        /// </summary>
        public void SecurePrinterProvisioningResponse<T>(string callbackUriFragment, T response)
        {
            if(response is InstallResponse && response != null)
            {
                SetPrinterProvisioningInstallReponseAdditionalValues(response as InstallResponse);
            }
            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningResponse] API Call: -> POST");
                _dataServiceClient.SecurePrinterProvisioningResponseAsync<T>(GetServiceToken(), callbackUriFragment, response).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningResponse] API Call: <- POST");
            }
            catch (Exception e) when (e.Message == "invalid_client" || e.InnerException?.Message == "invalid_client")
            {
                // Reached only when the exception's own message or its inner exception's message
                // is exactly invalid_client; any other failure leaves the method without being
                // logged here.
                _logger.Runtime.LogError(Vendor.SecurePrinting,
                    "Failed to acquire AccessToken due to invalid client credentials. Purging client credentials.");
                // removes credentials from storage and removes client instance
                (_credStorage as IResetClientCredentials)?.ResetClientCredentials();
                // If the storage does not implement IResetClientCredentials the reset is skipped,
                // but the retry below still runs.
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningResponse] API Call: -> POST");
                // The retry asks for a new token after the reset. If this call fails too, its
                // exception propagates and no further attempt is made.
                _dataServiceClient.SecurePrinterProvisioningResponseAsync<T>(GetServiceToken(), callbackUriFragment, response).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningResponse] API Call: <- POST");
            }
        }

        public void SecurePrinterProvisioningUninstalledResponse(UninstallResponse response)
        {
            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningUninstalledResponse] API Call: -> POST");
                // As with the other provisioning posts, the response object is forwarded
                // unchanged.
                _dataServiceClient.SecurePrinterProvisioningUninstalledResponseAsync(GetServiceToken(), response).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningUninstalledResponse] API Call: <- POST");
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppDeploymentService while calling SecurePrinterProvisioningUninstalledResponse");
                throw;
            }
        }

        public void SecurePrinterLogExecutionProgress(string workflowId, ExecutionProgress progress)
        {
            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterLogExecutionProgress] API Call: -> POST");
                // workflowId and progress are forwarded as given, with no checks made here.
                _dataServiceClient.SecurePrinterProvisioningExecutionProgressAsync(GetServiceToken(), workflowId, progress).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterLogExecutionProgress] API Call: <- POST");
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppDeploymentService while calling SecurePrinterLogExecutionProgress");
                throw;
            }
        }

        public void SecurePrinterProvisioningValidatedInstallResponse(ValidatedInstallResponse response)
        {
            try
            {
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningValidatedInstallResponse] API Call: -> POST");
                // Uses the same token source and error handling as the other provisioning posts.
                _dataServiceClient.SecurePrinterProvisioningValidatedInstallResponseAsync(GetServiceToken(), response).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SecurePrinterProvisioningValidatedInstallResponse] API Call: <- POST");
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppDeploymentService while calling SecurePrinterProvisioningValidatedInstallResponse");
                throw;
            }
        }   
        
        /// <summary>
        /// Always uses the customer id from this machine's identity, while the credential methods
        /// below take a customerId argument instead.
        /// </summary>
        private string GetServiceToken()
        {
            return _serviceClientTokenProvider.GetTokenAsync(_clientIdentity.CustomerId).GetAwaiter().GetResult();
        }

        public PrinterCredentialsResponse GetPrinterCredentials(Guid customerId, Guid assetId, string manufacturer)
        {
            try
            {
                // Unlike GetDeviceCredentials, this method returns the raw response and rethrows
                // failures after logging them.
                var token = _serviceClientTokenProvider.GetTokenAsync(customerId).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.GetPrinterCredentials] API Call: -> GET");

                var response = _dataServiceClient.GetCredentialsAsync(token, assetId, manufacturer).GetAwaiter().GetResult();

                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.GetPrinterCredentials] API Call: <- GET");
                return response;
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "Exception caught in SppDeploymentService while calling GetPrinterCredentials");
                throw;
            }
        }
        /// <summary>
        /// Builds a map from credential id to a one-entry map of username to that user's passwords.
        /// For example, credentials (Id a, user admin, [p1, p2]) and (Id b, user svc, [p3]) give
        /// {a: {admin: [p1, p2]}, b: {svc: [p3]}}. Failures are logged and swallowed, so callers
        /// receive whatever was built before the error, possibly an empty map.
        /// </summary>
        public Dictionary<string, Dictionary<string,List<string>>> GetDeviceCredentials(Guid customerId, Guid assetId, string manufacturer)
        {
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.GetDeviceCredentials] called.");

            var results = new Dictionary<string, Dictionary<string, List<string>>>();
            try
            {
                var token = _serviceClientTokenProvider.GetTokenAsync(customerId).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.GetDeviceCredentials] API Call: -> GET");

                var response = _dataServiceClient.GetCredentialsAsync(token, assetId, manufacturer).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.GetDeviceCredentials] API Call: <- GET");


                // If the response or its credential list is null, the loop throws and the catch
                // returns the map still empty. A repeated Id makes Add throw, and only the entries
                // added before it are kept.
                foreach (var credential in response?.PrinterCredentials)
                {
                    results.Add(credential.Id, new Dictionary<string, List<string>> { { credential.Username, credential.Passwords } });
                }
            }
            catch (Exception ex)
            {
                // When the message mentions NotImplementedException, the error is logged without
                // the exception object, which leaves out its stack trace; all other errors are
                // logged with it.
                if (!ex.Message.Contains("NotImplementedException"))
                {
                    _logger.Runtime.LogError(Vendor.SecurePrinting, ex, $"[SppDeploymentService.GetDeviceCredentials] Exception caught {ex.Message}");
                }
                else
                {
                    _logger.Runtime.LogError(Vendor.SecurePrinting, $"[SppDeploymentService.GetDeviceCredentials] Exception caught {ex.Message}");
                }
            }

            return results;
        }

        /// <summary>
        /// Failures are logged and not rethrown, so the caller cannot tell whether the preferred
        /// credential was stored.
        /// </summary>
        public void SetPreferredDeviceCredential(Guid customerId, Guid assetId, string passwordId)
        {
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SetPreferredDeviceCredential] called.");

            try
            {
                var token = _serviceClientTokenProvider.GetTokenAsync(customerId).GetAwaiter().GetResult();
                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SetPreferredDeviceCredential] API Call: -> POST");

                _dataServiceClient.SetPreferredCredentialAsync(token, assetId, passwordId).GetAwaiter().GetResult();

                _logger.Runtime.LogVerbose(Vendor.SecurePrinting, "[SppDeploymentService.SetPreferredDeviceCredential] API Call: <- POST");
            }
            catch (Exception ex)
            {
                // The logging follows the same split as GetDeviceCredentials: the stack trace is
                // left out only for messages mentioning NotImplementedException.
                if (!ex.Message.Contains("NotImplementedException"))
                {
                    _logger.Runtime.LogError(Vendor.SecurePrinting, ex, $"[SppDeploymentService.SetPreferredDeviceCredential] Exception caught " + ex.Message);
                }
                else
                {
                    _logger.Runtime.LogError(Vendor.SecurePrinting, $"[SppDeploymentService.SetPreferredDeviceCredential] Exception caught " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns null when the settings call fails, and the caller picks the default named in the
        /// log message.
        /// </summary>
        public string GetThemeName(Guid customerId)
        {
            string result = null;
            try
            {
                // Blocks on the settings service; the theme is not cached here.
                result = _sppSettingsService.GetThemeNameAsync(customerId).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.SecurePrinting, e, "[SppDeploymentService.GetThemeName] Unable to get theme name for customer " + customerId + ", using default.");
            }
            return result;
        }
    }
}
