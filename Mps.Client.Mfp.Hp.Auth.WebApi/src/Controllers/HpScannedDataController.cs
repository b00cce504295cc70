/*
 * Receives scan uploads that a printer posts as multipart content, identified by the asset id
 * header, and hands each job to the scanned-data service. A flag on the temporary storage
 * environment picks the flow. In one flow the parts are streamed into encrypted temp files and the
 * service gets their paths. In the other every part is buffered in memory, the metadata part is
 * deserialized, and each file part becomes a base64 string. Both flows need the HP user-metadata
 * provider to get tokens for the username in the scan metadata. A second endpoint reports job
 * completion from a per-asset cache entry.
 */
using System;
using ElteLix.Mps.Client.Mfp.Constants;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web.Http;
using Mps.Client.Mfp.Service.Commons;
using Mps.Client.Mfp.Service.Commons.Constants;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Helpers;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;


namespace Mps.Client.Mfp.Hp.Auth.WebApi.Controllers
{
    /// <summary>
    /// Both actions are served under this prefix: api/scan/scanned-data and
    /// api/scan/scan-job-status.
    /// </summary>
    [RoutePrefix("api/scan")]
    public class HpScannedDataController : ApiController
    {
        private readonly ILogProvider _logger;
        private readonly IScannedDataService _scannedDataService;
        private readonly INotificationEmailHandler _notificationEmailHandler;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly ISessionService _sessionService;
        private readonly ICustomerContextHelper _customerContextHelper;       
        /// <summary>
        /// Several providers may be injected; each flow uses the first one that reports support for
        /// the HP vendor string, so registration order decides if more than one matches.
        /// </summary>
        private readonly IEnumerable<IVendorSpecificUserMetadataProvider> _vendorSpecificUserMetadataProvider;
        private readonly ISiteServiceCache _siteServiceCache;
        /// <summary>
        /// Its IsStreamingEncryptionEnabled flag is read on every upload, so the choice of flow is
        /// made per request.
        /// </summary>
        private readonly ITemporaryFileStorageEnvironment _tempFileEnvironment;
        private readonly ITemporaryFileStorageService _tempFileService;
        private readonly IMultipartScanFileStreamingHelper _streamingHelper;
        private readonly IScanProcessingMetrics _metrics;

        // Cache key for tracking completed scan jobs
        private const string ScanJobCacheKey = "ScanJobCompleted";
        private const int MaxDirectoryAgeInHours = 1;
        /// <summary>
        /// Stores each injected dependency as given; nothing is null-checked here, so a missing
        /// registration only fails when its member is first used.
        /// </summary>
        public HpScannedDataController(ILogProvider logger,
            IScannedDataService scannedDataService,
            INotificationEmailHandler notificationEmailHandler,
            ICustomerIdResolver customerIdResolver,
            ISessionService sessionService,
            ICustomerContextHelper customerContextHelper,
            IEnumerable<IVendorSpecificUserMetadataProvider> vendorSpecificUserMetadataProvider,
            ISiteServiceCache siteServiceCache,
            ITemporaryFileStorageEnvironment tempFileEnvironment,
            ITemporaryFileStorageService tempFileService,
            IMultipartScanFileStreamingHelper streamingHelper,
            IScanProcessingMetrics scanProcessingMetrics)
        {
            _logger = logger;
            _scannedDataService = scannedDataService;
            _notificationEmailHandler = notificationEmailHandler;
            _customerIdResolver = customerIdResolver;
            _sessionService = sessionService;
            _customerContextHelper = customerContextHelper;            
            _vendorSpecificUserMetadataProvider = vendorSpecificUserMetadataProvider;
            _siteServiceCache = siteServiceCache;
            _tempFileEnvironment = tempFileEnvironment;
            _tempFileService = tempFileService;
            _streamingHelper = streamingHelper;
            _metrics = scanProcessingMetrics;
        }

        /// <summary>
        /// The printer's scan upload, served at api/scan/scanned-data: streamed to encrypted disk
        /// when streaming encryption is enabled, else read into memory (the legacy flow).
        /// </summary>
        [HttpPost]
        [Route("scanned-data")]
        public async Task<HttpResponseMessage> ScannedDataAsync()
        {
            // A missing header makes GetValues throw, and a malformed value makes Guid.Parse
            // throw, both before any flow runs; only the first header value is used.
            var assetId = Guid.Parse(Request.Headers.GetValues("X-Evritro-AssetId").First());
            // The customer id is passed to the streaming flow for storage and cleanup; the
            // in-memory flow does not use it.
            var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId);

            // The flag is checked before the body is read, because the two flows consume
            // Request.Content in incompatible ways: one streams it and the other buffers all
            // parts.
            if (_tempFileEnvironment.IsStreamingEncryptionEnabled)
            {
                await ProcessWithStreamingEncryption(assetId, customerId);
            }
            else
            {
                await ProcessLegacyInMemory(assetId);
            }
            // 202 Accepted is returned only after the chosen flow has finished; any exception
            // rethrown by either flow propagates instead, so no 202 is sent for a failed job.
            return Request.CreateResponse(HttpStatusCode.Accepted);
        }

        /// <summary>
        /// New streaming encryption flow - TRUE disk streaming with encryption
        /// Streams directly to disk with encryption (no buffering, no double-encryption)
        /// </summary>
        private async Task ProcessWithStreamingEncryption(Guid assetId, Guid customerId)
        {
            // Declared outside the try so the finally block can tell whether encrypted storage was
            // created; if the streaming call itself throws it stays null and no cleanup is
            // attempted here.
            StreamingResult streamingResult = null;

            try
            {
                _logger.Runtime.LogVerbose(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] Starting TRUE streaming upload with encryption");

                // Stream multipart directly to encrypted disk (no memory buffering)
                streamingResult = await _streamingHelper.StreamMultipartToEncryptedStorageAsync(Request.Content, assetId, customerId);

                // Logs the number of encrypted file paths together with the job id that later keys
                // the cleanup.
                _logger.Runtime.LogVerbose(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] " +
                    $"Stream-encrypted {streamingResult.EncryptedFilePaths.Count} files. JobId: {streamingResult.JobId}");

                // Track temp files created
                _metrics.IncrementTempFilesCreated(1);

                // Build ScannedResponse from metadata
                var scannedResponse = new ScannedResponse
                {
                    fileFormat = streamingResult.ScanConfiguration.ScanAttributes.FileType.ToLower(),
                    destinationType = streamingResult.ScanConfiguration.DestinationType,
                    emailData = streamingResult.ScanConfiguration.EmailAttributes,
                    oneDriveData = streamingResult.ScanConfiguration.OneDriveAttributes,
                    sharePointData = streamingResult.ScanConfiguration.SharePointAttributes,
                    networkFolderData = streamingResult.ScanConfiguration.NetworkFolderAttributes,
                    faxData = streamingResult.ScanConfiguration.FaxAttributes,
                    fileName = streamingResult.ScanConfiguration.FileName,
                    credentials = streamingResult.ScanConfiguration.Credentials
                };

                // The same selection as in the in-memory flow: Vendor.HP is converted to its enum
                // name string before the comparison.
                var vendorSpecificProvider = _vendorSpecificUserMetadataProvider.FirstOrDefault(provider =>
                    provider.SupportsVendor((Vendor.HP).ToString()));

                // The exception thrown here is caught below, logged a second time and rethrown,
                // and the finally block still cleans up the temp files already written.
                if (vendorSpecificProvider == null)
                {
                    _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] No Metadata Provider Found");
                    throw new InvalidOperationException("No Metadata Provider Found");
                }

                // Username comes from the uploaded metadata; if credentials are absent this
                // throws, and the catch and finally below handle it like any other failure.
                var (accessToken, customerAccessToken) = await vendorSpecificProvider.GetVendorSpecificHandler()
                    .GetValidUserSessionDataAsync(scannedResponse.credentials.Username, assetId);

                // Process with encrypted file paths (no memory buffering!)
                await _scannedDataService.ProcessScannedDataWithFiles(
                    scannedResponse,
                    assetId,
                    streamingResult.EncryptedFilePaths,
                    accessToken,
                    customerAccessToken,
                    null);

                // Reached only after ProcessScannedDataWithFiles has completed, so the service has
                // finished with the encrypted paths before the finally block deletes them.
                _logger.Runtime.LogVerbose(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] Successfully processed scanned data with TRUE streaming");
            }
            catch (Exception ex)
            {
                // Logs asset and customer ids with the exception; the bare throw that follows
                // keeps the original stack trace for the caller.
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] " +
                    $"Streaming encryption flow failed. AssetId: {assetId}, CustomerId: {customerId}", ex);
                throw;
            }
            finally
            {
                // CRITICAL: Cleanup temp directory to prevent disk full
                if (streamingResult != null)
                {
                    // A separate try is needed because an exception escaping a finally block would
                    // replace any exception already propagating from the catch above, hiding the
                    // real failure.
                    try
                    {
                        _logger.Runtime.LogVerbose(Vendor.HP,
                            $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] " +
                            $"Cleaning up temporary files for job: {streamingResult.JobId}");

                        // Removes the job's encrypted files by job id and customer id, on success
                        // and on failure alike.
                        _tempFileService.CleanupJob(streamingResult.JobId, customerId);

                        // Incremented only when CleanupJob returns without throwing, so a gap
                        // between created and cleaned-up counts shows failed cleanups.
                        _metrics.IncrementTempFilesCleanedUp(1);
                    }
                    catch (Exception cleanupEx)
                    {
                        _logger.Runtime.LogError(Vendor.HP,
                            $"[{nameof(HpScannedDataController)}.{nameof(ProcessWithStreamingEncryption)}] " +
                            $"Failed to cleanup temp files: {cleanupEx.Message}");
                        // Don't throw - cleanup failure shouldn't break the flow
                    }
                }
            }
        }

        /// <summary>
        /// Legacy buffering flow (fallback)
        /// ⚠️ WARNING: This loads entire file into memory - will cause OutOfMemoryException for large files
        /// </summary>
        private async Task ProcessLegacyInMemory(Guid assetId)
        {
            // Unlike the streaming flow there is nothing on disk to clean up; the whole upload
            // lives in memory for the duration of the call.
            try
            {
                // Receive scanned data (loads entire file into memory)
                var scannedResponse = await ReceiveScannedResponseFromPrinter();

                // Provider lookup happens after the body has been read, so a missing provider
                // still costs a full in-memory read of the upload.
                var vendorSpecificProvider = _vendorSpecificUserMetadataProvider.FirstOrDefault(provider =>
                    provider.SupportsVendor((Vendor.HP).ToString()));

                if (vendorSpecificProvider == null)
                {
                    _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessLegacyInMemory)}] No Metadata Provider Found");
                    throw new InvalidOperationException("No Metadata Provider Found");
                }

                // ReceiveScannedResponseFromPrinter swallows most errors and may return a response
                // without credentials; in that case this line throws and the catch below reports
                // it.
                var (accessToken, customerAccessToken) = await vendorSpecificProvider.GetVendorSpecificHandler().GetValidUserSessionDataAsync(scannedResponse.credentials.Username, assetId);

                // The file contents travel as the base64 strings in scannedResponse.fileStreamList
                // rather than as paths.
                await _scannedDataService.ProcessScannedData(scannedResponse, assetId, accessToken, customerAccessToken);
            }
            catch (Exception ex)
            {
                // Errors in the in-memory flow are logged and rethrown here, so the caller sees
                // the failure when nothing was delivered.
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ProcessLegacyInMemory)}] exception in ProcessLegacyInMemory : {ex}");
                // Rethrowing lets ScannedDataAsync skip the 202 response.
                throw;
            }
        }

        /// <summary>
        /// Buffers the whole multipart body, parses the metadata part, copies its fields onto the
        /// response and then base64-encodes the file parts. Out-of-memory errors propagate. Any
        /// other error is logged and the partly filled response is returned, so the failure only
        /// surfaces later in the caller.
        /// </summary>
        private async Task<ScannedResponse> ReceiveScannedResponseFromPrinter()
        {
            // Created before the try so that a partly populated object can still be returned from
            // the general catch.
            var scannedResponse = new ScannedResponse();
            try
            {
                //Receiving scanned file from printer
                var multipartMemoryStreamProvider = new MultipartMemoryStreamProvider();
                // Every part, including the scanned files, is read into its own memory stream
                // here, before any metadata is examined.
                await Request.Content.ReadAsMultipartAsync(multipartMemoryStreamProvider);

                //Receiving metadata 
                var scanConfiguration = await ConvertMetadataToJson(multipartMemoryStreamProvider);
                // If no metadata part was found, or ScanAttributes or FileType is null, this
                // throws and the general catch returns a response with none of its fields set.
                scannedResponse.fileFormat = scanConfiguration.ScanAttributes.FileType.ToLower();
                scannedResponse.destinationType = scanConfiguration.DestinationType;
                scannedResponse.emailData = scanConfiguration.EmailAttributes;
                scannedResponse.oneDriveData = scanConfiguration.OneDriveAttributes;
                scannedResponse.sharePointData = scanConfiguration.SharePointAttributes;
                scannedResponse.networkFolderData = scanConfiguration.NetworkFolderAttributes;
                scannedResponse.faxData = scanConfiguration.FaxAttributes;
                scannedResponse.fileName = scanConfiguration.FileName;
                scannedResponse.credentials = scanConfiguration.Credentials;

                // Receive the scanned files as base64 encoded strings
                var fileStreamList = await ReceiveStreamDataFromHeader(multipartMemoryStreamProvider);
                // May be an empty list, for example when no part has an accepted media type.
                scannedResponse.fileStreamList = fileStreamList;

              
            }
            catch (OutOfMemoryException ex)
            {
                // Rethrown so the caller does not carry on with a half-built response after memory
                // has run out.
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ReceiveScannedResponseFromPrinter)}] OutOfMemoryException: {ex.Message}");
                throw;
            }
            catch (Exception ex)
            {
                // No rethrow: the method returns normally with whatever fields were set before the
                // failure.
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ReceiveScannedResponseFromPrinter)}] exception in receiving data from printer : {ex}");
            }
            return scannedResponse;
        }

        /// <summary>
        /// Keeps only parts that have a content type in ScanConstants.ScannedFilesMediaTypes and
        /// whose header text lacks "MetadataFile". Each is encoded to base64 and added in the order
        /// the parts arrived.
        /// </summary>
        private async Task<List<string>> ReceiveStreamDataFromHeader(MultipartMemoryStreamProvider multipartMemoryStreamProvider)
        {
            List<string> fileStreamList = new List<string>();
            try
            {
                foreach (var content in multipartMemoryStreamProvider.Contents)
                {
                    //Receiving stream data from header
                    var headerValue = JsonSerializer.Serialize(content.Headers.ToString());
                    // Parts without a Content-Type header are skipped rather than rejected.
                    if (content.Headers.ContentType != null && ScanConstants.ScannedFilesMediaTypes.Contains(content.Headers.ContentType.MediaType) && !headerValue.Contains("MetadataFile"))
                    {
                        var stream = await content.ReadAsStreamAsync();
                        // Encodes each part synchronously after it has been obtained as a stream.
                        var streamDataFromHeader = ConvertStreamToBase64String(stream);
                        fileStreamList.Add(streamDataFromHeader);
                    }
                }
                return fileStreamList;
            }
            catch (OutOfMemoryException ex)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ReceiveStreamDataFromHeader)}] OutOfMemoryException: {ex.Message}");
                throw;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ReceiveStreamDataFromHeader)}] exception in ScannedFile : {ex}");
                // On a non-memory error the files collected so far are returned, so the caller can
                // receive fewer files than the printer sent.
                return fileStreamList;
            }
        }

        /// <summary>
        /// Selects parts with an accepted media type whose headers contain "MetadataFile" and
        /// deserializes them with case-insensitive property names. If several parts match, the last
        /// one wins. If none match, a new empty ScanConfiguration is returned. On an error the
        /// value held at that point is returned after logging.
        /// </summary>
        private async Task<ScanConfiguration> ConvertMetadataToJson(MultipartMemoryStreamProvider multipartMemoryStreamProvider)
        {
            var scanConfiguration = new ScanConfiguration();
            try
            {
                //Receiving metadata from printer
                foreach (var content in multipartMemoryStreamProvider.Contents)
                {
                    var headerValue = JsonSerializer.Serialize(content.Headers.ToString());
                    if (content.Headers.ContentType != null &&
                        ScanConstants.ScannedFilesMediaTypes.Contains(content.Headers.ContentType.MediaType) &&
                        headerValue.Contains("MetadataFile"))
                    {
                        // The metadata part is read as text, which relies on the content's
                        // declared charset for decoding.
                        var metadataValueText = await content.ReadAsStringAsync();

                        //Deserializing metadata from JSON
                        var validJsonOptions = new JsonSerializerOptions()
                        {
                            PropertyNameCaseInsensitive = true,
                        };
                        // A metadata body that is the JSON literal null yields null here, and the
                        // caller then throws when reading ScanAttributes.
                        scanConfiguration = JsonSerializer.Deserialize<ScanConfiguration>(metadataValueText, validJsonOptions);
                    }
                }
                return scanConfiguration;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(ConvertMetadataToJson)}] exception in converting from string to json : {ex}");
                // Returns the empty or last successfully parsed configuration instead of failing
                // the upload at this point.
                return scanConfiguration;
            }
        }

        /// <summary>
        /// Copies the stream from its current position into a byte array and base64-encodes it.
        /// Both the bytes and the string are held at once: a 3,000,000-byte scan becomes 4,000,000
        /// base64 characters alongside the array.
        /// </summary>
        private string ConvertStreamToBase64String(Stream stream)
        {
            byte[] bytes;
            using (var memoryStream = new MemoryStream())
            {
                // Reads the source synchronously; CopyTo starts at the stream's current position,
                // so anything already consumed is not included.
                stream.CopyTo(memoryStream);
                bytes = memoryStream.ToArray();
            }
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Check if a scan job has been completed based on job ID
        /// </summary>
        /// <param name="jobId">The job ID to check</param>
        /// <param name="assetId">The asset ID for authorization</param>
        /// <returns>Job status (inProgress false if completed, true if in progress)</returns>
        [HttpGet]
        [Route("scan-job-status")]
        public async Task<HttpResponseMessage> GetScanJobStatus([FromUri] string jobId, [FromUri] string assetId)
        {
            // Every failure after the input checks, including customer lookup or cache errors,
            // ends in the 500 response in the catch below.
            try
            {
                // Only null and empty are rejected; any other text is accepted as a job id and
                // used verbatim in the cache key.
                if (string.IsNullOrEmpty(jobId))
                {
                    _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(GetScanJobStatus)}] Job ID is null or empty");
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Job ID is required");
                }

                // TryParse supplies assetGuid, which scopes the cache lookup together with the
                // resolved customer id.
                if (string.IsNullOrEmpty(assetId) || !Guid.TryParse(assetId, out var assetGuid))
                {
                    _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(GetScanJobStatus)}] Asset ID is null, empty, or invalid");
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Valid Asset ID is required");
                }

                // Get customer ID from asset ID
                var customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetGuid);

                // Check if this specific scan job has been completed
                var cacheKey = $"{ScanJobCacheKey}_{jobId}";
                // The key joins the constant prefix and the job id with an underscore, so jobId
                // "42" looks up "ScanJobCompleted_42" under this customer and asset.
                var isJobCompleted = _siteServiceCache.GetValue<bool>(customerId, assetGuid, cacheKey);

                // A completed entry is removed on the first poll that sees it as true, so only
                // that poll reports inProgress false; later polls depend on what the cache returns
                // for the removed key.
                if (isJobCompleted)
                {
                    // Clean up the completed job from cache (optional - helps save memory)
                    _siteServiceCache.RemoveValueWithAssetId(customerId, assetGuid, cacheKey);
                    // Logs the removal without the job id; the job id appears only in the error
                    // path's log message.
                    _logger.Runtime.LogVerbose(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(GetScanJobStatus)}] Cache entry cleaned up for completed");


                }

                // Return the progress status
                // True = in progress, False = completed
                var result = new
                {
                    jobId = jobId,
                    inProgress = !isJobCompleted
                };

                // The body carries the jobId as received and whether the job is still in progress.
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                // Logs the job id with the full exception, while the client receives only a
                // generic message.
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpScannedDataController)}.{nameof(GetScanJobStatus)}] Exception checking scan job status for {jobId}: {ex}");
                // Returned with a 500 status from inside the action, so the exception does not
                // reach the Web API pipeline.
                return Request.CreateErrorResponse(HttpStatusCode.InternalServerError, "Error checking scan job status");
            }
        }
    }
}
