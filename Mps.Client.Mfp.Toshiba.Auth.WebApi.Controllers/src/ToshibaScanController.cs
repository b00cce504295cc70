/*
 * Exposes HTTP endpoints under api/scan that drive a Toshiba device through IToshibaSdkService:
 * reading scan capabilities, validating a scan ticket, and starting a scan whose pages are then
 * fetched and passed to the scanned-data service. Each endpoint first calls SetPrinterConfig to
 * point the SDK at the device IP and engine endpoint. It then opens the SDK clients it needs
 * through Open* helpers that turn exceptions into false, and closes the scanner and event source
 * clients after its SDK call. InitializeScan runs inside a customer context and records the SDK
 * job id as user metadata. Once the job is accepted, it delivers pages either through encrypted
 * temporary files keyed by a fresh job id and removed afterwards, or as base64 strings held in
 * memory. Failures are logged and mostly returned as 400; running out of memory returns 413 and
 * emails the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using Evritro.Rest;
using ScanConfiguration = Mps.Client.Mfp.Service.Commons.Scan.Implementation.ScanConfiguration;
using Toshiba.Sdk.Interfaces;
using Toshiba.Sdk.ScanService;
using Mps.Client.Mfp.Toshiba.Common.Constants;
using System.IO;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.Model;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Evritro.Core.CustomerContext.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Toshiba.Sdk.Model;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Auth.WebApi.Controllers
{
    [System.Web.Http.RoutePrefix("api/scan")]
    public class ToshibaScanController : ApiController
    {
        /// <summary>
        /// Media type for the capabilities body, which is written by hand as a StringContent rather
        /// than through content negotiation.
        /// </summary>
        private const string ContentTypeJson = "application/json";
        /// <summary>
        /// Header name and value added only to the GetCapabilities response, on success and failure
        /// alike.
        /// </summary>
        private const string ReplyToHeaderName = "ReplyTo";
        private const string ReplyToHeaderValue = "Anonymous";
        /// <summary>
        /// Age threshold passed to CleanupOldFiles before each temporary-storage scan, so leftover
        /// files older than one hour are removed first.
        /// </summary>
        private const int MaxDirectoryAgeInHours = 1;
        private readonly ILogProvider _logger;
        private readonly Mps.Client.Mfp.Service.Commons.Web.Interfaces.IOwinWebApiIpAddressResolver _ipAddressResolver;
        private readonly IToshibaSdkService _toshibaSdkService;
        private readonly IWebEnvironment _webEnvironment;
        private readonly Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces.IScannedDataService _scannedDataService;
        private readonly Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces.INotificationEmailHandler _notificationEmailHandler;
        private readonly ICustomerIdResolver _customerIdResolver;
        /// <summary>
        /// Every lookup takes the first provider whose SupportsVendor accepts the Toshiba vendor
        /// string, so enumeration order decides which one wins when several match.
        /// </summary>
        private readonly IEnumerable<IVendorSpecificUserMetadataProvider> _vendorSpecificUserMetadataProvider;
        /// <summary>
        /// Its UseTemporaryFileStorage flag chooses between the encrypted temporary file path and
        /// the in-memory base64 path in InitializeScan.
        /// </summary>
        private readonly Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces.ITemporaryFileStorageEnvironment _tempFileEnvironment;
        private readonly Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces.ITemporaryFileStorageService _tempFileService;
        private readonly ICustomerContextHelper _customerContextHelper;

        /// <summary>
        /// Stores the injected services; the controller keeps no other state, so every request
        /// works only through these collaborators.
        /// </summary>
        public ToshibaScanController(ILogProvider logger, Mps.Client.Mfp.Service.Commons.Web.Interfaces.IOwinWebApiIpAddressResolver webApiIpAddressResolver, IWebEnvironment webEnvironment, IToshibaSdkService toshibaSdkService, Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces.IScannedDataService scannedDataHandler, Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces.INotificationEmailHandler notificationEmailHandler, ICustomerIdResolver customerIdResolver, IEnumerable<IVendorSpecificUserMetadataProvider> vendorSpecificUserMetadataProvider, Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces.ITemporaryFileStorageEnvironment tempFileEnvironment, Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces.ITemporaryFileStorageService tempFileService, ICustomerContextHelper customerContextHelper)
        {
            _logger = logger;
            _ipAddressResolver = webApiIpAddressResolver;
            _webEnvironment = webEnvironment;
            _toshibaSdkService = toshibaSdkService;
            _scannedDataService = scannedDataHandler;
            _notificationEmailHandler = notificationEmailHandler;
            _customerIdResolver = customerIdResolver;
            _vendorSpecificUserMetadataProvider = vendorSpecificUserMetadataProvider;
            _tempFileEnvironment = tempFileEnvironment;
            _tempFileService = tempFileService;
            _customerContextHelper = customerContextHelper;
        }

        [System.Web.Http.HttpGet]
        [System.Web.Http.Route("capabilities")]
        public HttpResponseMessage GetCapabilities()
        {
            // Prefix used in log lines so that entries can be traced back to this endpoint.
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(GetCapabilities)}";
            HttpResponseMessage response = new HttpResponseMessage();
            response.Headers.Add(ReplyToHeaderName, ReplyToHeaderValue);

            try
            {
                // SetPrinterConfig must run before any client is opened, because it tells the SDK
                // which device IP and callback endpoint to use.
                SetPrinterConfig();
                // The && short-circuits, so the event source client is opened only after the
                // scanner client opened successfully.
                if (OpenScannerServiceTypeClient() && OpenEventSourceClient())
                {
                    ScannerConfigurationType responses = _toshibaSdkService.GetScanCapabilities();
                    // A null result skips this block and leaves the status at the
                    // HttpResponseMessage default of 200 with no content; the clients are still
                    // closed below.
                    if (responses != null)
                    {
                        response.StatusCode = HttpStatusCode.OK;
                        string serializeObject = JsonConvert.SerializeObject(responses);
                        // The JSON text from Newtonsoft is serialized again, so the body is a
                        // single JSON string literal whose content is the capabilities JSON, and
                        // the client has to parse it twice.
                        string json = new JavaScriptSerializer().Serialize(serializeObject);
                        response.Content = new StringContent(json, System.Text.Encoding.UTF8, ContentTypeJson);
                    }
                    _toshibaSdkService.CloseEventSourceClient();
                    _toshibaSdkService.CloseScannerServiceTypeClient();
                    return response;
                }
                // Every failure path reaches the client with the ReplyTo header. An exception
                // returns 400 with no body.
                response.StatusCode = HttpStatusCode.BadRequest;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged here, not the stack trace.
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "[" + methodName + "] exception in GetCapabilities : " + ex.Message);
                response.StatusCode = HttpStatusCode.BadRequest;
            }

            return response;
        }

        [System.Web.Http.HttpPost]
        [System.Web.Http.Route("validate-scanTicket")]
        public HttpResponseMessage ValidateScanTicket([FromBody] string scanConfiguration, [FromUri] string assetId)
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(ValidateScanTicket)}";
            // Starts at -1, which matches neither VALID nor INVALID. If the clients cannot be
            // opened, the request therefore falls through to the 400 branch.
            int scanStatus = -1;
            try
            {
                SetPrinterConfig();
                // A blank response object is created so that it is never null, even when the SDK
                // call is skipped.
                ValidatedScanTicketResponse response = new ValidatedScanTicketResponse();
                if (OpenScannerServiceTypeClient() && OpenEventSourceClient())
                {
                    // The raw scan configuration string is passed through to the SDK unchanged;
                    // this endpoint does no parsing of its own.
                    response = _toshibaSdkService.ValidateScanTicket(scanConfiguration);
                    scanStatus = response.scanOptionValidationStatus;
                    _toshibaSdkService.CloseEventSourceClient();
                    _toshibaSdkService.CloseScannerServiceTypeClient();
                }
                if (scanStatus == ((int)global::Toshiba.Sdk.Constants.ScanOptionValidationStatus.VALID))
                {
                    return ShowScanStatus(HttpStatusCode.OK, "Scan validation success");
                }
                else if (scanStatus == ((int)global::Toshiba.Sdk.Constants.ScanOptionValidationStatus.INVALID))
                {
                    // Copies the SDK's invalid options into a list. A null invalidScanOptions
                    // throws in foreach and ends in the 400 catch below.
                    List<InvalidScanOption> invalidData = new List<InvalidScanOption>();
                    foreach (InvalidScanOption scanOption in response.invalidScanOptions)
                    {
                        invalidData.Add(scanOption);
                    }
                    // Both properties are themselves JSON strings inside the response object.
                    // ToDictionary throws on a repeated ScanOption key, which also ends in the 400
                    // catch.
                    var result = new
                    {
                        Invalid_ScanOption_Keys = JsonConvert.SerializeObject(invalidData.Select(opt => opt.ScanOption)),
                        Valid_ScanOption_Values = JsonConvert.SerializeObject(invalidData.ToDictionary(opt => opt.ScanOption, opt => opt.validOption))
                    };
                    // 412 Precondition Failed tells the caller which options were rejected and
                    // which values the device accepts for each.
                    return Request.CreateResponse(HttpStatusCode.PreconditionFailed, result);
                }
                else
                {
                    return ShowScanStatus(HttpStatusCode.BadRequest, "Scan Validation failed.");
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] exception in validate-scan-ticket : {ex.Message}");
                // The error body is a fresh HttpListenerException rather than the caught
                // exception, so no details of the failure reach the caller.
                HttpResponseMessage res = Request.CreateResponse(HttpStatusCode.BadRequest, new System.Net.HttpListenerException());
                return res;
            }
        }

        [System.Web.Http.HttpPost]
        [System.Web.Http.Route("initialize-scan")]
        public async Task<HttpResponseMessage> InitializeScan([FromBody] string scanConfiguration, [FromUri] string assetId)
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(InitializeScan)}";
            ScanResponse response = new ScanResponse();
            // Stays -1 when the clients fail to open, which is not ACCEPTED, so the request
            // returns "Scan failed."
            int jobStatus = -1;
            // customerId and emailIdFromSession are declared outside the try so the
            // OutOfMemoryException handler can use whatever values were set before the failure.
            Guid assetIdFromUri = Guid.Empty;
            Guid customerId = Guid.Empty;
            string emailIdFromSession = null;
            try
            {
                if (Guid.TryParse(assetId, out Guid parsedGuid))
                {
                    assetIdFromUri = parsedGuid;
                }
                else
                {
                    // A bad assetId does not stop the request; assetIdFromUri stays Guid.Empty and
                    // is used for the customer lookup below.
                    _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, string.Format("[{0}.{1}] Invalid GUID provided: {2}", nameof(ToshibaScanController), nameof(InitializeScan), assetIdFromUri));
                }

                // Establish customer context before any customer-bound operations
                SetPrinterConfig();
                // The customer id is resolved from the parsed asset id before the context is
                // opened, since the context is keyed by that customer.
                customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetIdFromUri).ConfigureAwait(continueOnCapturedContext: false);
                // The context is disposed when the block exits, including on return or exception,
                // so all session, SDK and delivery work below runs under this customer.
                using (ICustomerContext _ = _customerContextHelper.BeginCustomerContext(customerId, assetIdFromUri.ToString()))
                {
                    // Read early so that an out-of-memory failure later in the flow can still
                    // email the user.
                    emailIdFromSession = await _notificationEmailHandler.GetEmailIdFromSession(assetIdFromUri).ConfigureAwait(continueOnCapturedContext: false);
                    if (OpenScannerServiceTypeClient() && OpenEventSourceClient())
                    {
                        response = _toshibaSdkService.StartScanJob(scanConfiguration);
                        var sdkJobId = response.JobId;
                        jobStatus = response.JobStatus;
                        // The SDK job id is saved as user metadata while the clients are still
                        // open. SaveUserMetadataInfo swallows its own errors, so a metadata
                        // failure does not stop the scan.
                        await SaveUserMetadataInfo(assetIdFromUri, sdkJobId.ToString()).ConfigureAwait(continueOnCapturedContext: false);
                        _toshibaSdkService.CloseEventSourceClient();
                        _toshibaSdkService.CloseScannerServiceTypeClient();
                    }
                    // Only an ACCEPTED job goes on to file delivery; any other status, or the -1
                    // default, returns 400.
                    if (jobStatus == ((int)global::Toshiba.Sdk.Constants.ScanJobStatus.ACCEPTED))
                    {
                    // Check if temporary file storage should be used (scalable) or legacy in-memory mode
                    var useTemporaryStorage = _tempFileEnvironment.UseTemporaryFileStorage == true;

                    // Only a value of exactly true selects temporary storage; any other value
                    // takes the legacy in-memory path.
                    if (useTemporaryStorage)
                    {
                        // Use new stream-based approach with temporary file storage
                        _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Using encrypted temporary file storage");

                        // Clean up old files first
                        _tempFileService.CleanupOldFiles(System.TimeSpan.FromHours(MaxDirectoryAgeInHours));

                        // Process scan file with temporary storage
                        await SendFileWithEncryptedStorage(assetIdFromUri, scanConfiguration).ConfigureAwait(continueOnCapturedContext: false);
                    }
                    else
                    {
                        // The legacy path receives the raw assetId string, and SendScannedFile
                        // later parses it with Guid.Parse. An invalid id there throws and ends in
                        // the 400 catch.
                        _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Using legacy in-memory processing mode");

                        // Original approach (memory intensive but kept for backward compatibility)
                        await SendFile(assetId, scanConfiguration).ConfigureAwait(continueOnCapturedContext: false);
                    }

                        // Success is reported once delivery has finished; errors from either
                        // delivery path propagate to the catch blocks below.
                        return ShowScanStatus(HttpStatusCode.OK, "Scan initialized successfully.");
                    }
                    return ShowScanStatus(HttpStatusCode.BadRequest, "Scan failed.");
                }
            }
            catch (OutOfMemoryException ex)
            {
                // The notification may run with Guid.Empty or a null email if memory ran out
                // before those values were resolved.
                await _notificationEmailHandler.NotifyUserOnExcessFileSizeAsync(customerId, assetIdFromUri, emailIdFromSession, accessToken: null).ConfigureAwait(continueOnCapturedContext: false);
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] OutOfMemoryException: {ex.Message}");
                // 413 signals that the scanned output was too large to process in memory.
                return Request.CreateResponse(HttpStatusCode.RequestEntityTooLarge, "Out of memory");
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] exception in InitializeScan : {ex.Message}");
                HttpResponseMessage res = Request.CreateResponse(HttpStatusCode.BadRequest, new System.Net.HttpListenerException());
                return res;
            }
        }

        /// <summary>
        /// Sends scanned file using encrypted temporary file storage (scalable approach).
        /// </summary>
        private async Task SendFileWithEncryptedStorage(Guid assetIdFromUri, string scanConfiguration)
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(SendFileWithEncryptedStorage)}";
            // A new GUID rather than the SDK job id keys the temporary files. Every file of this
            // scan is stored under it, and the same key is used to clean them up.
            string jobId = Guid.NewGuid().ToString();
            // The customer id is resolved again here so that temp files are saved and cleaned up
            // under the customer that owns the asset.
            Guid customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetIdFromUri);

            try
            {
                // Parse scan configuration
                Mps.Client.Mfp.Service.Commons.Scan.Implementation.ScanConfiguration scanConfig = JsonConvert.DeserializeObject<Mps.Client.Mfp.Service.Commons.Scan.Implementation.ScanConfiguration>(scanConfiguration);

                // Retrieve scanned file(s) from Toshiba SDK
                List<byte[]> byteArrayList = RetrieveScannedFilesFromSdk(methodName);

                // Write each file to encrypted temporary storage
                List<string> encryptedFilePaths = await WriteFilesToEncryptedStorage(byteArrayList, jobId, scanConfig, customerId, assetIdFromUri, methodName);

                // Build scanned response from scan configuration
                Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse scannedResponse = BuildScannedResponse(scanConfig, fileStreamList: null);

                // Resolve user session (email, session ID) via vendor-specific metadata provider
                (string sessionId, string emailAddress) = await ResolveUserSession(scanConfig, assetIdFromUri, methodName);

                // Send scanned file(s) using encrypted storage
                await _scannedDataService.ProcessScannedDataWithFiles(scannedResponse, assetIdFromUri, encryptedFilePaths, sessionId, emailAddress, scanToNetworkHandler: null);

                _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Successfully processed scanned data with encrypted temp storage.");
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Exception in SendFileWithEncryptedStorage: {ex}");
                // The bare rethrow keeps the exception type, so an OutOfMemoryException still
                // reaches the matching handler in InitializeScan.
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so a job's temp files do not outlive the
                // request. CleanupTempFiles swallows its own errors, so it cannot mask the
                // original exception.
                CleanupTempFiles(jobId, customerId, methodName);
            }
        }

        /// <summary>
        /// Opens Toshiba SDK clients, retrieves scanned file byte arrays, and validates the result.
        /// </summary>
        private List<byte[]> RetrieveScannedFilesFromSdk(string methodName)
        {
            // The subscription manager client is opened first; the || short-circuits, so the
            // scanner client is not opened if that fails.
            if (!OpenSubscriptionManagerClient() || !OpenScannerServiceTypeClient())
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Failed to open SDK clients for file retrieval.");
                throw new InvalidOperationException("Failed to open Toshiba SDK clients.");
            }

            // The scanner client is closed once the pages are read; the SDK has no call that closes
            // the subscription manager client.
            List<byte[]> byteArrayList = _toshibaSdkService.RetrieveScannedFile();
            _toshibaSdkService.CloseScannerServiceTypeClient();
            return byteArrayList;
        }

        /// <summary>
        /// Encrypts each byte array to temp storage and returns the list of encrypted file paths.
        /// </summary>
        private async Task<List<string>> WriteFilesToEncryptedStorage(List<byte[]> byteArrayList, string jobId, ScanConfiguration scanConfig, Guid customerId, Guid assetIdFromUri, string methodName)
        {
            List<string> encryptedFilePaths = new List<string>();
            // The file extension comes from the configured file type, lowercased with a leading
            // dot; for example, a FileType of "PDF" gives ".pdf". A null ScanAttributes or
            // FileType throws here.
            string fileExtension = $".{scanConfig.ScanAttributes.FileType.ToLower()}";

            _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba,
                $"[{methodName}] Received {byteArrayList.Count} file(s) from SDK. Writing to encrypted storage. JobId: {jobId}");

            // Pages are written one at a time in SDK order, so each encrypted path's index in the
            // result matches its page index.
            for (int i = 0; i < byteArrayList.Count; i++)
            {
                // The MemoryStream wraps the existing array without copying it and is disposed
                // once that page is saved.
                using (MemoryStream memoryStream = new MemoryStream(byteArrayList[i]))
                {
                    string encryptedFilePath = await _tempFileService.SaveStreamAsync(memoryStream, jobId, fileExtension, customerId, assetIdFromUri);
                    encryptedFilePaths.Add(encryptedFilePath);
                }

                // Free the byte array memory immediately after saving
                byteArrayList[i] = null;
            }

            // Also empties the caller's list, because it is the same list instance.
            byteArrayList.Clear();

            _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Encrypted {encryptedFilePaths.Count} file(s) to temp storage.");
            return encryptedFilePaths;
        }

        /// <summary>
        /// Builds a <see cref="ScannedResponse"/> from the Toshiba scan configuration attributes.
        /// </summary>
        private ScannedResponse BuildScannedResponse(ScanConfiguration scanConfig, List<string> fileStreamList = null)
        {
            // Copies the destination, credentials and file name from the configuration, and
            // lowercases FileType for fileFormat; the legacy path uses
            // ToshibaConstants.FileDataType instead.
            return new Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse()
            {
                fileFormat = scanConfig.ScanAttributes.FileType.ToLower(),
                destinationType = scanConfig.DestinationType,
                emailData = scanConfig.EmailAttributes,
                oneDriveData = scanConfig.OneDriveAttributes,
                sharePointData = scanConfig.SharePointAttributes,
                networkFolderData = scanConfig.NetworkFolderAttributes,
                faxData = scanConfig.FaxAttributes,
                fileName = scanConfig.FileName,
                credentials = scanConfig.Credentials,
                fileStreamList = fileStreamList
            };
        }

        /// <summary>
        /// Resolves the vendor-specific user session (email address and session ID) for the given scan configuration.
        /// </summary>
        private async Task<(string sessionId, string emailAddress)> ResolveUserSession(ScanConfiguration scanConfig, Guid assetIdFromUri, string methodName)
        {
            // Uses the same first-match selection as SendScannedFile and SaveUserMetadataInfo, but
            // here a missing provider is fatal and aborts the delivery.
            var vendorSpecificProvider = _vendorSpecificUserMetadataProvider.FirstOrDefault(p => p.SupportsVendor(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba.ToString()));
            if (vendorSpecificProvider == null)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] No Metadata Provider found.");
                throw new InvalidOperationException("No Metadata Provider found.");
            }

            // The session is looked up by the email address in the scan credentials; a null
            // Credentials throws before the provider is called.
            return await vendorSpecificProvider.GetVendorSpecificHandler().GetValidUserSessionDataAsync(scanConfig.Credentials.EmailAddress, assetIdFromUri);
        }

        /// <summary>
        /// Cleans up temporary files for the given job, logging any errors.
        /// </summary>
        private void CleanupTempFiles(string jobId, Guid customerId, string methodName)
        {
            try
            {
                // Removes everything stored under this job id for the customer.
                _tempFileService.CleanupJob(jobId, customerId);
                _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Cleaned up temporary files for job: {jobId}");
            }
            catch (Exception ex)
            {
                // Failures are only logged, so a cleanup problem never turns a successful scan
                // into an error response.
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, $"[{methodName}] Failed to cleanup temp files: {ex.Message}");
            }
        }

        /// <summary>
        /// Converts every page to a base64 string in page order. The whole set is held in memory
        /// together with the original byte arrays, which is what this legacy path costs.
        /// </summary>
        private async Task ScannedFile(string scanConfig, List<byte[]> byteArrayList, string assetId)
        {
            List<String> fileStreamList = new List<string>();

            for (int pagecount = 0; pagecount < byteArrayList.Count; pagecount++)
            {
                string base64String = System.Convert.ToBase64String(byteArrayList[pagecount]);
                fileStreamList.Add(base64String);
            }
            // With a null configuration the pages are converted but nothing is sent, and no error
            // is raised.
            if (scanConfig != null)
                await SendScannedFile(scanConfig, assetId, fileStreamList);
        }

        private async Task SendFile(string assetId, string scanConfiguration)
        {
            // If either client fails to open, this throws without sending anything, so
            // InitializeScan reports failure.
            if (OpenSubscriptionManagerClient() && OpenScannerServiceTypeClient())
            {
                // Only the scanner client is closed after the pages are read, as in
                // RetrieveScannedFilesFromSdk.
                List<byte[]> byteArrayList = _toshibaSdkService.RetrieveScannedFile();
                _toshibaSdkService.CloseScannerServiceTypeClient();
                await ScannedFile(scanConfiguration, byteArrayList, assetId);
            }
            else
            {
                throw new InvalidOperationException("Failed to open Toshiba SDK clients.");
            }
        }

        private async Task<HttpResponseMessage> SendScannedFile(string scanConfiguration, string assetId, List<string> fileStreamList)
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(SendScannedFile)}";
            // The configuration is deserialized here rather than in InitializeScan, so malformed
            // JSON fails only on this path, after the pages were already retrieved.
            var scanConfig = JsonConvert.DeserializeObject<Mps.Client.Mfp.Service.Commons.Scan.Implementation.ScanConfiguration>(scanConfiguration);
            var vendorSpecificProvider = _vendorSpecificUserMetadataProvider.FirstOrDefault(p => p.SupportsVendor(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba.ToString()));
            var response = new Mps.Client.Mfp.SecureJobIndexerProxy.Responses.Responses();
            if (vendorSpecificProvider != null)
            {
                // Guid.Parse throws on a malformed assetId, unlike the TryParse in InitializeScan.
                var (SessionId, emailAddress) = await vendorSpecificProvider.GetVendorSpecificHandler().GetValidUserSessionDataAsync(scanConfig.Credentials.EmailAddress, Guid.Parse(assetId));

                var scannedResponse = new Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse()
                {
                    fileFormat = ToshibaConstants.FileDataType,
                    destinationType = scanConfig.DestinationType,
                    emailData = scanConfig.EmailAttributes,
                    oneDriveData = scanConfig.OneDriveAttributes,
                    sharePointData = scanConfig.SharePointAttributes,
                    networkFolderData = scanConfig.NetworkFolderAttributes,
                    faxData = scanConfig.FaxAttributes,
                    fileName = scanConfig.FileName,
                    credentials = scanConfig.Credentials,
                    fileStreamList = fileStreamList
                };
                // The indexer's response is stored so that its status and message can be logged
                // and mapped into an HTTP response below.
                response = await _scannedDataService.ProcessScannedData(scannedResponse, Guid.Parse(assetId), SessionId, emailAddress, null);
            }
            else
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "[" + methodName + "] No Metadata Provider found.");
                // Without a provider, the pages are not delivered and the exception reaches
                // InitializeScan's 400 handler.
                throw new InvalidOperationException("No Metadata Provider found.");
            }

            _logger.Runtime.LogVerbose(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "Response from SendFileToSecureJobIndexerService: " + JsonConvert.SerializeObject(response));

            // Maps the indexer's ResponseStatus and ResponseMessage into an HTTP response.
            return Request.CreateResponse(response.ResponseStatus, response.ResponseMessage);
        }

        private void SetPrinterConfig()
        {
            // Plain concatenation with no separator added, so whether "toshiba" becomes its own
            // path segment depends on whether WebAddress ends with a slash.
            string engineEndpointURL = _webEnvironment.WebAddress + "toshiba";
            // The device IP comes from the resolver, so every SDK call in this request targets
            // that device.
            string ipAddress = _ipAddressResolver.GetIpAddress();
            _toshibaSdkService.SetPrinterConfig(ipAddress, engineEndpointURL);
        }

        /// <summary>
        /// Turns an exception from opening the client into false after logging it, so callers can
        /// chain opens with &amp;&amp; instead of try blocks.
        /// </summary>
        private bool OpenEventSourceClient()
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(OpenEventSourceClient)}";
            try
            {
                _toshibaSdkService.OpenEventSourceClient();
                return true;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "[" + methodName + "] exception in OpenEventSourceClient : " + ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Same pattern as OpenEventSourceClient. Every endpoint and both delivery paths need this
        /// client, and each closes it after use.
        /// </summary>
        private bool OpenScannerServiceTypeClient()
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(OpenScannerServiceTypeClient)}";
            try
            {
                _toshibaSdkService.OpenScannerServiceTypeClient();
                return true;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "[" + methodName + "] exception in OpenScannerServiceTypeClient : " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Wraps the message in an object with a single ScanStatus property and lets content
        /// negotiation choose the body format.
        /// </summary>
        private HttpResponseMessage ShowScanStatus(System.Net.HttpStatusCode statusCode, string message)
        {
            HttpResponseMessage res = Request.CreateResponse(statusCode, new
            {
                ScanStatus = message
            });
            return res;
        }

        /// <summary>
        /// Needed only for retrieving scanned files. Like the other open helpers, it returns false
        /// rather than throwing.
        /// </summary>
        private bool OpenSubscriptionManagerClient()
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(OpenSubscriptionManagerClient)}";
            try
            {
                _toshibaSdkService.OpenSubscriptionManagerClient();
                return true;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "[" + methodName + "] exception in OpenSubscriptionManagerClient : " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Saves the SDK job id against the asset in the user's session through the vendor-specific
        /// handler. Every failure, including a missing provider, is only logged, so the scan
        /// continues.
        /// </summary>
        private async Task SaveUserMetadataInfo(Guid assetId, string jobId)
        {
            string methodName = $"{nameof(ToshibaScanController)}.{nameof(SaveUserMetadataInfo)}";
            try
            {
                var userMetadata = new UserAccountingMetadata
                {
                    JobId = jobId,
                    AssetId = assetId
                };
                // A missing provider returns without saving anything, unlike ResolveUserSession,
                // which throws in that case.
                var vendorSpecificProvider = _vendorSpecificUserMetadataProvider.FirstOrDefault(p => p.SupportsVendor(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba.ToString()));
                if (vendorSpecificProvider == null)
                {
                    _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "No vendor-specific metadata provider found.");
                    return;
                }
                await vendorSpecificProvider.GetVendorSpecificHandler().SaveUserMetadataInfoInSession(userMetadata);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(ElteLix.Mps.Client.Mfp.Constants.Vendor.Toshiba, "[" + methodName + "] exception in SaveUserMetadataInfo : " + ex.Message);
            }
        }
    }
}
