/*
 * Accepts scanned documents from a Ricoh device and hands them off for delivery to the configured
 * destination. Any request whose declared Content-Length exceeds 600 MiB is rejected before its
 * body is read. When streaming encryption is enabled and the request qualifies, the multipart body
 * is written to encrypted temporary storage and the caller gets 202 Accepted right away. Delivery
 * then runs on a background task that owns the job's temporary files and always cleans them up.
 * Other requests take the legacy path: the whole payload is read into memory as JSON, checked
 * against the scan-to-email size limit and dispatched inline.
 */
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Helpers;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;
using Newtonsoft.Json;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Controllers
{
    public class RicohScannedDataController : ApiController
    {
        /// <summary>
        /// Evaluated in long arithmetic: 600 × 1024 × 1024 = 629,145,600 bytes.
        /// </summary>
        private const long MaxAcceptedRequestBodyBytes = (long)600 * 1024 * 1024;
        private const int MaxDirectoryAgeInHours = 1;
        private readonly ILogProvider _logger;
        private readonly IAuthorizationHeaderParser _authorizationHeaderParser;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly IScannedDataService _scannedDataService;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly INotificationEmailHandler _notificationEmailHandler;

        // New fields for multipart streaming
        private readonly ITemporaryFileStorageEnvironment _tempFileEnvironment;
        /// <summary>
        /// Used in the foreground only, to remove a job's temporary files when the streaming phase
        /// fails before the job is handed to the background task.
        /// </summary>
        private readonly ITemporaryFileStorageService _tempFileService;
        private readonly IMultipartScanFileStreamingHelper _streamingHelper;
        /// <summary>
        /// Supplies the services the background delivery uses in place of this controller's fields.
        /// </summary>
        private readonly IRicohBackgroundScanWorkFactory _backgroundScanWorkFactory;

        public RicohScannedDataController(
            ILogProvider logger,
            IAuthorizationHeaderParser authorizationHeaderParser,
            ICustomerIdResolver customerIdResolver,
            IScannedDataService scannedDataService,
            ISppSettingsService sppSettingsService,
            INotificationEmailHandler notificationEmailHandler,
            ITemporaryFileStorageEnvironment tempFileEnvironment,
            ITemporaryFileStorageService tempFileService,
            IMultipartScanFileStreamingHelper streamingHelper,
            IRicohBackgroundScanWorkFactory backgroundScanWorkFactory)
        {
            _logger = logger;
            _authorizationHeaderParser = authorizationHeaderParser;
            _customerIdResolver = customerIdResolver;
            _scannedDataService = scannedDataService;
            _sppSettingsService = sppSettingsService;
            _notificationEmailHandler = notificationEmailHandler;
            _tempFileEnvironment = tempFileEnvironment;
            _tempFileService = tempFileService;
            _streamingHelper = streamingHelper;
            _backgroundScanWorkFactory = backgroundScanWorkFactory;
        }

        [HttpPost]
        [Route("api/scanned-data")]
        public async Task<HttpResponseMessage> ScannedDataAsync()
        {
            // The asset and customer ids are resolved before the size check, so both are available
            // to every branch below.
            var assetId = await _authorizationHeaderParser.GetAssetIdFromRequestAsync(this.Request);
            var customerId = await _customerIdResolver.ResolveAsync();

            // Runs before any branch reads the body, so an oversized declared length never reaches
            // the streaming helper or the in-memory reader.
            var contentLengthResponse = ValidateRequestPayloadSize();
            if (contentLengthResponse != null)
            {
                return contentLengthResponse;
            }

            // Check if this is a streaming request
            bool useStreamingEncryption = this._tempFileEnvironment.IsStreamingEncryptionEnabled;

            // Streaming needs both the environment switch and a qualifying request; if either is
            // missing, the request falls through to the in-memory legacy path.
            if (useStreamingEncryption && this.IsStreamingRequest(Request))
            {
                _logger.Runtime.LogVerbose(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ScannedDataAsync] Processing STREAMING request. AssetId: {assetId}, CustomerId: {customerId}");

                try
                {
                    var streamingPhaseResult = await ProcessWithStreamingEncryption(assetId, customerId);
                    // 202 means the files are encrypted on disk and delivery has been queued, not
                    // that delivery has finished.
                    return streamingPhaseResult
                        ? Request.CreateResponse(HttpStatusCode.Accepted)
                        : Request.CreateResponse(HttpStatusCode.InternalServerError);
                }
                catch (OutOfMemoryException oomEx)
                {
                    _logger.Runtime.LogError(
                        Vendor.Ricoh,
                        $"[RicohScannedDataController.ScannedDataAsync] OUT OF MEMORY during streaming. AssetId: {assetId}, CustomerId: {customerId}",
                        oomEx);
                    // Out-of-memory is logged with its ids and rethrown rather than turned into a
                    // 500 response.
                    throw;
                }
            }
            else
            {
                _logger.Runtime.LogVerbose(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ScannedDataAsync] Processing LEGACY request (in-memory). AssetId: {assetId}, CustomerId: {customerId}");

                // Reads the whole body into memory, either from a multipart "json" part or from a
                // raw JSON body.
                var scannedData = await ReadScannedDataPayloadAsync();
                // The size limit is checked before dispatch, so an oversized legacy scan is never
                // handed to the scanned-data service.
                var legacySizeValidationResponse = await ValidateLegacyScanSizeAsync(customerId, assetId, scannedData);
                if (legacySizeValidationResponse != null)
                {
                    return legacySizeValidationResponse;
                }

                // Failed validation maps to 400 here, unlike the streaming path, which answers
                // 500.
                var legacyProcessResult = await ProcessLegacyInMemory(assetId, scannedData);
                return legacyProcessResult
                    ? Request.CreateResponse(HttpStatusCode.Accepted)
                    : Request.CreateResponse(HttpStatusCode.BadRequest);
            }
        }

        /// <summary>
        /// Process multipart request using TRUE streaming with encryption.
        /// </summary>
        private async Task<bool> ProcessWithStreamingEncryption(Guid assetId, Guid customerId)
        {
            // The two values together decide whether the finally block owns the cleanup: once the
            // job is handed to the background task, cleanup becomes that task's job.
            StreamingResult streamingResult = null;
            bool streamingPhaseCompleted = false;

            try
            {
                _logger.Runtime.LogVerbose(
                    Vendor.Ricoh,
                    "[RicohScannedDataController.ProcessWithStreamingEncryption] Starting TRUE streaming upload with encryption");

                // TRUE STREAMING: encrypt and persist the upload without waiting for destination delivery.
                streamingResult = await _streamingHelper.StreamMultipartToEncryptedStorageAsync(
                    Request.Content,
                    assetId,
                    customerId);

                // Extract metadata from streaming JSON part
                if (streamingResult.ScanConfiguration == null)
                {
                    // Returning false here still triggers the finally block, which deletes the
                    // files that were already encrypted and stored.
                    _logger.Runtime.LogError(Vendor.Ricoh,
                        "[RicohScannedDataController.ProcessWithStreamingEncryption] Scan configuration metadata not found in multipart request.");
                    return false;
                }

                _logger.Runtime.LogVerbose(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ProcessWithStreamingEncryption] " +
                    $"Stream-encrypted {streamingResult.EncryptedFilePaths.Count} files. " +
                    $"JobId: {streamingResult.JobId}");

                var scannedResponse = this.CreateScannedResponse(streamingResult.ScanConfiguration);
                // Token and email are optional in the configuration; each becomes null when its
                // container is absent.
                var accessToken = streamingResult.ScanConfiguration.AccessToken?.AccessToken;
                var emailAddress = streamingResult.ScanConfiguration.Credentials?.EmailAddress;

                EnqueueBackgroundUpload(streamingResult, assetId, customerId, accessToken, emailAddress);
                // Set only after the enqueue call returns, so if queuing throws, the finally block
                // still removes the files.
                streamingPhaseCompleted = true;

                return true;
            }
            catch (OutOfMemoryException)
            {
                // The finally block still runs on this path, so the stored files are cleaned up
                // before the exception propagates.
                throw; // System-fatal, must propagate
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ProcessWithStreamingEncryption] " +
                    $"Streaming encryption flow failed. AssetId: {assetId}, CustomerId: {customerId}",
                    ex);
                return false;
            }
            finally
            {
                // A null result means nothing was stored, so there is nothing to clean up. A
                // completed phase means the background task owns the files.
                if (streamingResult != null && !streamingPhaseCompleted)
                {
                    try
                    {
                        _logger.Runtime.LogVerbose(
                            Vendor.Ricoh,
                            $"[RicohScannedDataController.ProcessWithStreamingEncryption] Cleaning up temporary files for job: {streamingResult.JobId}");
                        _tempFileService.CleanupJob(streamingResult.JobId, customerId);
                    }
                    catch (Exception cleanupEx)
                    {
                        _logger.Runtime.LogError(
                            Vendor.Ricoh,
                            $"[RicohScannedDataController.ProcessWithStreamingEncryption] Failed to cleanup temp files: {cleanupEx.Message}");
                    }
                }
            }
        }

        /// <summary>
        /// Process legacy in-memory request.
        /// Provides backward compatibility with existing scan uploads.
        /// </summary>
        private async Task<bool> ProcessLegacyInMemory(Guid assetId, RicohScannedResponse scannedData)
        {
            // The email and token are taken from the payload itself, since the legacy body carries
            // its own credentials.
            var emailAddress = scannedData.Credentials?.EmailAddress;
            var accessToken = scannedData.AccessToken?.AccessToken;

            var scannedResponse = CreateScannedResponse(scannedData);

            // Rejects an empty asset id and a scan with no Base64 file streams before anything is
            // dispatched.
            if (scannedResponse == null || assetId == Guid.Empty
                || scannedResponse.fileStreamList == null || scannedResponse.fileStreamList.Count == 0)
            {
                _logger.Runtime.LogError(Vendor.Ricoh, "[RicohScannedDataController.ScannedDataAsync] Invalid scan job data.");
                return false;
            }

            // LEGACY PATH: use ProcessScannedData to dispatch inline JSON streams
            // This path is for backward compatibility with clients that send base64
            // encoded JSON.
            await _scannedDataService.ProcessScannedData(scannedResponse, assetId, accessToken, emailAddress);
            // True means the inline dispatch finished, because it is awaited within the request.
            return true;
        }

        /// <summary>
        /// Starts delivery without awaiting it, so the HTTP response goes back before the
        /// destination upload ends.
        /// </summary>
        private void EnqueueBackgroundUpload(
            StreamingResult streamingResult,
            Guid assetId,
            Guid customerId,
            string accessToken,
            string emailId)
        {
            // The task is discarded on purpose, and any failure inside ProcessStreamingResultAsync
            // is logged there rather than observed here.
            _ = Task.Run(async () =>
            {
                // The work scope and the customer context last for the whole upload. They are
                // disposed in reverse order, the customer context first and then the work scope.
                using var backgroundWork = _backgroundScanWorkFactory.BeginWork();
                // Opens a customer context for this customer and asset id so the background
                // services act on the right customer's data.
                using var customerContext = backgroundWork.CustomerContextHelper.BeginCustomerContext(
                    customerId,
                    assetId.ToString(),
                    string.Empty);

                await ProcessStreamingResultAsync(
                    backgroundWork,
                    streamingResult,
                    assetId,
                    customerId,
                    accessToken,
                    emailId);
            });
        }

        /// <summary>
        /// Delivers the encrypted files through the background work's scanned-data service, passing
        /// the file paths rather than in-memory streams.
        /// </summary>
        private async Task ProcessStreamingResultAsync(
            IRicohBackgroundScanWork backgroundWork,
            StreamingResult streamingResult,
            Guid assetId,
            Guid customerId,
            string accessToken,
            string emailAddress)
        {
            try
            {
                _logger.Runtime.LogVerbose(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ProcessStreamingResultAsync] Background destination upload started for jobId={streamingResult.JobId}.");

                var scannedResponse = this.CreateScannedResponse(streamingResult.ScanConfiguration);
                // The configuration-based response carries no file streams; the files travel as
                // the encrypted paths from the streaming phase.
                await backgroundWork.ScannedDataService.ProcessScannedDataWithFiles(
                    scannedResponse,
                    assetId,
                    streamingResult.EncryptedFilePaths,
                    accessToken,
                    emailAddress);

                _logger.Runtime.LogVerbose(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ProcessStreamingResultAsync] Background destination upload completed for jobId={streamingResult.JobId}.");
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, because no request is left waiting for this
                // result.
                _logger.Runtime.LogError(
                    Vendor.Ricoh,
                    $"[RicohScannedDataController.ProcessStreamingResultAsync] Background destination upload failed for jobId={streamingResult.JobId}: {ex.Message}",
                    ex);
            }
            finally
            {
                try
                {
                    _logger.Runtime.LogVerbose(
                        Vendor.Ricoh,
                        $"[RicohScannedDataController.ProcessStreamingResultAsync] Cleaning up temporary files for job: {streamingResult.JobId}");
                    // Runs whether delivery succeeded or failed, so the job's temporary files are
                    // removed in both cases.
                    backgroundWork.TemporaryFileStorageService.CleanupJob(streamingResult.JobId, customerId);
                }
                catch (Exception cleanupEx)
                {
                    _logger.Runtime.LogError(
                        Vendor.Ricoh,
                        $"[RicohScannedDataController.ProcessStreamingResultAsync] Temp file cleanup failed for jobId={streamingResult.JobId}: {cleanupEx.Message}");
                }
            }
        }

        /// <summary>
        /// Returns a 413 response when the scan is too large, or null to let processing go on.
        /// </summary>
        private async Task<HttpResponseMessage> ValidateLegacyScanSizeAsync(
            Guid customerId,
            Guid assetId,
            RicohScannedResponse scannedData)
        {
            var scanToEmailSettings = await _sppSettingsService.GetScanToEmailSettingsAsync(customerId, assetId);
            // With no scan-to-email settings there is no limit, and the scan passes unchecked.
            if (scanToEmailSettings == null)
            {
                return null;
            }

            // First compares the size the device reported with the configured maximum.
            if (scannedData.scannedDataSize > scanToEmailSettings.MaximumFileSize)
            {
                _logger.Runtime.LogError(
                    Vendor.Ricoh,
                    $"[{nameof(RicohScannedDataController)}.{nameof(ScannedDataAsync)}] Scan payload exceeds configured maximum size. scannedDataSize={scannedData.scannedDataSize}, MaximumFileSize={scanToEmailSettings.MaximumFileSize}");
                return Request.CreateResponse(HttpStatusCode.RequestEntityTooLarge);
            }

            // Then sums the estimated decoded size of each Base64 stream and stops at the first
            // one that crosses the limit. With a limit of 1,000,000 and two unpadded
            // 1,000,000-character streams, the total is 750,000 after the first and 1,500,000
            // after the second, so the second returns 413.
            long approximateDecodedSize = 0;
            foreach (var base64Content in scannedData.fileStreamList)
            {
                approximateDecodedSize += EstimateDecodedBytesFromBase64(base64Content);
                if (approximateDecodedSize > scanToEmailSettings.MaximumFileSize)
                {
                    _logger.Runtime.LogError(
                        Vendor.Ricoh,
                        $"[{nameof(RicohScannedDataController)}.{nameof(ScannedDataAsync)}] Estimated decoded payload exceeds configured maximum size. EstimatedBytes={approximateDecodedSize}, MaximumFileSize={scanToEmailSettings.MaximumFileSize}");
                    return Request.CreateResponse(HttpStatusCode.RequestEntityTooLarge);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns 413 only when Content-Length is present and above the limit; a request without
        /// that header passes this check.
        /// </summary>
        private HttpResponseMessage ValidateRequestPayloadSize()
        {
            var contentLength = this.Request?.Content?.Headers?.ContentLength;
            if (contentLength.HasValue && contentLength.Value > MaxAcceptedRequestBodyBytes)
            {
                _logger.Runtime.LogError(
                    Vendor.Ricoh,
                    $"[{nameof(RicohScannedDataController)}.{nameof(ScannedDataAsync)}] Request payload too large. Content-Length: {contentLength.Value} bytes");
                return Request.CreateResponse(HttpStatusCode.RequestEntityTooLarge);
            }

            return null;
        }

        /// <summary>
        /// Returns null when the request has no content; otherwise it picks the reader by content
        /// type.
        /// </summary>
        private async Task<RicohScannedResponse> ReadScannedDataPayloadAsync()
        {
            if (this.Request?.Content == null)
            {
                return null;
            }

            // Multipart bodies are read through the buffered legacy reader, and anything else is
            // parsed as a JSON body.
            if (this.Request.Content.IsMimeMultipartContent())
            {
                return await ReadLegacyMultipartPayloadAsync();
            }

            return await ReadJsonPayloadAsync<RicohScannedResponse>();
        }

        /// <summary>
        /// Buffers every part in memory, then deserializes the part named "json", or the first part
        /// when no part has that name.
        /// </summary>
        private async Task<RicohScannedResponse> ReadLegacyMultipartPayloadAsync()
        {
            var provider = new MultipartMemoryStreamProvider();
            await this.Request.Content.ReadAsMultipartAsync(provider);

            // The quotes are part of the value, because the disposition name is compared exactly
            // as it appears in the header.
            const string jsonPartDispositionName = "\"json\"";
            var jsonContent = provider.Contents.FirstOrDefault(c =>
                c?.Headers?.ContentDisposition?.Name == jsonPartDispositionName)
                ?? provider.Contents.FirstOrDefault();

            if (jsonContent == null)
            {
                return null;
            }

            using (var stream = await jsonContent.ReadAsStreamAsync())
            using (var sr = new StreamReader(stream))
            using (var jsonTextReader = new JsonTextReader(sr))
            {
                // Deserializes straight from the part's stream without building an intermediate
                // string.
                return JsonSerializer.CreateDefault().Deserialize<RicohScannedResponse>(jsonTextReader);
            }
        }

        /// <summary>
        /// Deserializes the request body into T directly from its stream.
        /// </summary>
        private async Task<T> ReadJsonPayloadAsync<T>()
        {
            using (var stream = await this.Request.Content.ReadAsStreamAsync())
            using (var sr = new StreamReader(stream))
            using (var jsonTextReader = new JsonTextReader(sr))
            {
                return JsonSerializer.CreateDefault().Deserialize<T>(jsonTextReader);
            }
        }

        /// <summary>
        /// Maps the legacy payload, including its Base64 file streams, page counts and reported
        /// size, into the shared scanned-response type.
        /// </summary>
        private Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse CreateScannedResponse(RicohScannedResponse scannedData)
        {
            return new Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse
            {
                fileStreamList = scannedData.fileStreamList,
                destinationType = scannedData.DestinationType,
                emailData = scannedData.EmailAttributes,
                oneDriveData = scannedData.OneDriveAttributes,
                sharePointData = scannedData.SharePointAttributes,
                networkFolderData = scannedData.NetworkFolderAttributes,
                faxData = scannedData.FaxAttributes,
                fileName = scannedData.FileName,
                fileFormat = scannedData.fileFormat,
                scannedCount = scannedData.scannedCount,
                validPageCount = scannedData.validPageCount,
                blankPageCount = scannedData.blankPageCount,
                scannedDataSize = scannedData.scannedDataSize
            };
        }

        /// <summary>
        /// Maps the streaming configuration to the shared type without file streams, because files
        /// are passed separately as encrypted paths, but with the credentials that the legacy
        /// overload leaves out.
        /// </summary>
        private Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse CreateScannedResponse(
            Mps.Client.Mfp.Service.Commons.Scan.Implementation.ScanConfiguration scanConfiguration)
        {
            // The file format is taken from FileFormat when it is set, otherwise from
            // ScanAttributes.FileType, and is lowercased either way: "PDF" becomes "pdf", and with
            // both missing it is null.
            return new Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs.ScannedResponse
            {
                destinationType = scanConfiguration.DestinationType,
                emailData = scanConfiguration.EmailAttributes,
                oneDriveData = scanConfiguration.OneDriveAttributes,
                sharePointData = scanConfiguration.SharePointAttributes,
                networkFolderData = scanConfiguration.NetworkFolderAttributes,
                faxData = scanConfiguration.FaxAttributes,
                fileName = scanConfiguration.FileName,
                fileFormat = !string.IsNullOrEmpty(scanConfiguration.FileFormat) ? scanConfiguration.FileFormat.ToLowerInvariant()
                    : scanConfiguration.ScanAttributes?.FileType?.ToLowerInvariant(),
                credentials = scanConfiguration.Credentials
            };
        }

        /// <summary>
        /// Estimates decoded size from the string length without decoding, so any whitespace in the
        /// text is counted as data.
        /// </summary>
        private static long EstimateDecodedBytesFromBase64(string base64Content)
        {
            // Null, empty or whitespace-only content counts as zero bytes.
            if (string.IsNullOrWhiteSpace(base64Content))
            {
                return 0;
            }

            // Each trailing "=" stands for one byte fewer in the decoded data; at most two are
            // counted.
            var padding = 0;
            if (base64Content.EndsWith("==", StringComparison.Ordinal))
            {
                padding = 2;
            }
            else if (base64Content.EndsWith("=", StringComparison.Ordinal))
            {
                padding = 1;
            }

            // 3L keeps the multiplication in long. For example, 8 characters ending in "==" give 8
            // × 3 / 4 − 2 = 4 bytes, and 8 unpadded characters give 6.
            return (base64Content.Length * 3L / 4L) - padding;
        }
    }
}
