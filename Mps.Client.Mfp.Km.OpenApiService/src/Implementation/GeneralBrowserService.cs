/*
 * Hosts a device-facing browser server and turns finished scan jobs into documents handed to the
 * scanned data service. The constructor builds the server from environment settings and attaches
 * its event handlers, and Start and Stop wrap the server's start and stop calls and log failures.
 * Session begin and application authenticate look up or create sessions keyed by the device's
 * asset id, and authentication passes only when such a session exists. When a scan job ends,
 * ProcessJobs finds the job's control file by MAC prefix and job id, reads the user and
 * destination settings from it, deletes the control files and renames the scanned files to unique
 * names. The files then go either as paths to a streaming call or as Base64 strings in memory, and
 * the renamed files are deleted once that hand-off returns.
 */
using System;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Web;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade;
    using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
    using Mps.Client.Mfp.Km.OpenApiService.Interface;
    using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
    using Mps.Client.Mfp.Service.Commons.Helpers;
    using Mps.Client.Mfp.Service.Commons.Interfaces;
    using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
    using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
    using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;
    using Mps.Client.Mfp.Service.Commons.Model;
    using Mps.Client.Mfp.Service.Commons.ScanToNetwork.Interfaces;
    using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
    using Mps.Client.Mfp.Service.Commons.WebDav.Interfaces;
    using Evritro.Mfp.Services.Lib.Session;
    using Evritro.Mfp.Services.Lib.Session.Interfaces;
    using Evritro.Rest;
    using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
    using ElteLix.Mps.Client.Mfp.Km.Commons.OnPremise.Interface;
    using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;

    public class GeneralBrowserService : IGeneralBrowserService, IPullPrintService, IDisposable
    {
        /// <summary>
        /// Minutes added to the current time to form the cut-off in GetAllFileLists; -30 keeps only
        /// .end files created within the last 30 minutes, so older leftovers from the same device
        /// are not matched.
        /// </summary>
        private const int ScannedFilesCreatedInLast = -30;
        /// <summary>
        /// Age limit passed to CleanupOldFiles before each streaming job; 1 becomes
        /// TimeSpan.FromHours(1), so temporary files older than an hour are purged.
        /// </summary>
        private const int MaxDirectoryAgeInHours = 1;

        /// <summary>
        /// Attribute read from the control file and compared with the job id from the status report
        /// to pick the right control file.
        /// </summary>
        private const string ScanJobId = "JobID";

        /// <summary>
        /// Suffixes appended to a control file base name; the _2 file is read for the job's
        /// settings, and all three variants are deleted together in DeleteControlFiles.
        /// </summary>
        private const string ScanControlFileOneEnd = "_1.kmcf";
        private const string ScanControlFileTwoEnd = "_2.kmcf";
        private const string ScanControlFileEndExtension = ".end";

        /// <summary>
        /// Attribute names looked up in the control file content by XmlDocumentHelper; each
        /// destination type reads only the subset its Add method needs.
        /// </summary>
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
        /// <summary>
        /// Suffix of scanned files stored encrypted; tokens in the scanned file list never carry
        /// it, and the readers and deleters append it to test for the encrypted variant.
        /// </summary>
        private const string EncryptedFileExtension = ".enc";

        /// <summary>
        /// File extensions that should be skipped during scan file processing.
        /// Control files (.kmcf) and job metadata files (.end) are not scannable payloads.
        /// </summary>
        private static readonly HashSet<string> MetadataExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            ".kmcf",
            ".end"
        };

        private readonly ILogProvider _logger;
        /// <summary>
        /// Scan folder under the WebDAV path; the empty initializer is replaced in the constructor,
        /// and every file lookup, rename and delete in this class is relative to it.
        /// </summary>
        private readonly string _webDavFolderPath = string.Empty;
        /// <summary>
        /// Created and subscribed once in the constructor; its running state is changed only
        /// through Start and Stop, not by Dispose.
        /// </summary>
        private readonly GeneralBrowserServer _generalBrowserServer;
        private readonly ISessionService _sessionService;
        private readonly IWebDavEnvironment _webDavEnvironment;
        private readonly IScannedDataService _scannedDataService;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly IUserMetadataCacheHandler _userMetadataCacheHandler;
        private readonly INotificationEmailHandler _notificationEmailHandler;
        private readonly ITemporaryFileStorageEnvironment _tempFileEnvironment;
        private readonly ITemporaryFileStorageService _tempFileService;
        /// <summary>
        /// May be null; every use goes through the null-conditional operator, so metrics are
        /// optional.
        /// </summary>
        private readonly IScanProcessingMetrics _metrics;
        /// <summary>
        /// Read on each authentication to decide whether stale public-user sessions are cleared; a
        /// null provider or missing settings count as false.
        /// </summary>
        private readonly IAuthBrowserProvisioningOptionsProvider _optionsProvider;

        public GeneralBrowserService(
            ILogProvider logger,
            IKmEnvironment kmEnvironment,
            ISessionService sessionService,
            IWebDavEnvironment webDavEnvironment,
            IScannedDataService scannedDataService,
            ICustomerIdResolver customerIdResolver,
            IUserMetadataCacheHandler userMetadataCacheHandler,
            INotificationEmailHandler notificationEmailHandler,
            ITemporaryFileStorageEnvironment tempFileEnvironment,
            ITemporaryFileStorageService tempFileService,
            IScanProcessingMetrics metrics,
            IAuthBrowserProvisioningOptionsProvider optionsProvider)
        {
            _logger = logger;

            _sessionService = sessionService;
            _webDavEnvironment = webDavEnvironment;
            _scannedDataService = scannedDataService;
            // Joins the WebDAV root and the scan subdirectory with the platform separator, e.g.
            // D:\dav and scans give D:\dav\scans.
            _webDavFolderPath = _webDavEnvironment.WebDavPath + Path.DirectorySeparatorChar + kmEnvironment.ScannedFileDirectory;
            _customerIdResolver = customerIdResolver;
            _userMetadataCacheHandler = userMetadataCacheHandler;
            _notificationEmailHandler = notificationEmailHandler;
            _tempFileEnvironment = tempFileEnvironment;
            _tempFileService = tempFileService;
            _metrics = metrics;
            _optionsProvider = optionsProvider;

            
            // Certificate path, SSL flag and port come from the environment; StartService later
            // refuses to start if the certificate file does not exist.
            _generalBrowserServer = new GeneralBrowserServer
            {
                CertificateFilePath = kmEnvironment.OpenApiCertificateFilePath,
                Ssl = kmEnvironment.UseSsl,
                Port = kmEnvironment.GeneralBrowserListeningPort
            };

            // Handlers are attached before any Start call and are not detached anywhere in this
            // class.
            _generalBrowserServer.ApplicationAuthenticate += OnBrowserApplicationAuthenticate;
            _generalBrowserServer.SessionBegin += OnSessionBegin;
            _generalBrowserServer.FunctionLimitationNotify += OnFunctionLimitationNotify;
            _generalBrowserServer.ScanJobStatusNotify += OnScanJobStatusNotify;
            _generalBrowserServer.SessionEnd += OnSessionEnd;

            // A null environment logs false, matching ProcessJobs, where a null environment also
            // selects the in-memory path.
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[{0}] Initialized. TempFileStorage enabled: {1}", "GeneralBrowserService", _tempFileEnvironment?.UseTemporaryFileStorage ?? false);
        }

        public bool IsServiceStarted()
        {
            return _generalBrowserServer.IsStarted;
        }

        public void Start()
        {
            // Failures are logged and swallowed, so callers learn the outcome only through
            // IsServiceStarted.
            if (!StartService(out var msg))
            {
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.Start]Failed to Start KM GeneralBrowser service: {0}", msg);
            }
        }

        public void Stop()
        {
            // Stop errors are logged, not thrown.
            if (!StopService(out var msg))
            {
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.Stop]Failed to Stop KM GeneralBrowser service: {0}", msg);
            }
        }
        
        /// <summary>
        /// Releases nothing; the server keeps running until Stop is called.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Answers the server's session-begin request by finding or creating the device session and
        /// saving it with the engine's session id; Result tells the server whether this worked.
        /// </summary>
        private void OnSessionBegin(object sender, SessionBeginEventArgs e)
        {
            try
            {
                // The lookup key is the application registration node parsed as a Guid; a value
                // that is not a Guid throws and lands in the outer catch with Result false.
                var session = _sessionService.GetSessionAsync(Guid.Parse(e.Request.BaseObject.ApplicationRegistration.Node)).GetAwaiter().GetResult();
                if (session == null)
                {
                    Guid assetId = Guid.Empty;
                    Guid customerId = Guid.Empty;
                    try
                    {
                        // A session is created only when MfpNode parses as a Guid: its customer id
                        // is resolved and the session is created for that customer and asset;
                        // otherwise session stays null.
                        if (Guid.TryParse(e.Request.MfpNode, out assetId))
                        {
                            assetId = Guid.Parse(e.Request.MfpNode);
                            customerId = _customerIdResolver.CustomerIdFromAssetIdAsync(assetId).GetAwaiter().GetResult();
                            session = _sessionService.CreateSession(customerId, assetId);
                        }
                    }
                    catch (Exception inner)
                    {
                        // Sets Result false, but execution continues below, where Result is set
                        // true again if Convert and the save do not throw.
                        _logger.Runtime.LogError(Vendor.DradeVio, inner, "[GeneralBrowserService.OnSessionBegin] Failed create a session.");
                        e.Response.Result = false;
                    }
                }
                var kmSession = KmSession.Convert(session);
                // Copies the server-assigned SessionID onto the converted session before it is
                // saved.
                kmSession.EngineSessionId = e.Request.SessionID;
                _sessionService.SaveSessionAsync(kmSession);
                e.Response.Result = true; 
                _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.OnSessionBegin], SessionId:{0}", kmSession.EngineSessionId);
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.DradeVio, ex, "[GeneralBrowserService.OnSessionBegin] Failed to fetch or create a session.");
                e.Response.Result = false;
            }
        }

        /// <summary>
        /// Authentication hinges on whether a session exists for the device's asset id; stale
        /// public-user sessions may be cleared first.
        /// </summary>
        private void OnBrowserApplicationAuthenticate(object sender, ApplicationAuthenticateEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.OnBrowserApplicationAuthenticate]");

            // A null request or a MfpNode that is not a Guid leaves assetIdParsed as Guid.Empty,
            // which skips the cleanup and fails the check below.
            if (Guid.TryParse(e.Request?.MfpNode, out var assetIdParsed))
            {
                var options = _optionsProvider;
                // Any missing link in the options chain yields false, so public-user handling is
                // off unless enabled in the settings.
                var enablePublicUser = options?.AuthBrowserProvisioningOptions?.RegistrationSettings?.EnablePublicUser ?? false;

                // Runs before the session lookup below, so any session the helper removes is
                // already gone when Result is decided.
                KmSecurePrintSessionHelper.TryClearStaleSessionForEnginePublicUser(
                    _sessionService,
                    assetIdParsed,
                    e.Request?.UserName,
                    e.Request?.UserID,
                    enablePublicUser);
            }

            // Approved only for a device that the program holds a session of.
            e.Response.UserName = "TEST";
            e.Response.Result = assetIdParsed != Guid.Empty && _sessionService.GetSessionAsync(assetIdParsed).GetAwaiter().GetResult() != null;
        }

        private void OnFunctionLimitationNotify(object sender, FunctionLimitationNotifyEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.OnFunctionLimitationNotify]");

            // Every function limitation notification is accepted without inspecting the request.
            e.Response.Result = true;
        }

        private void OnSessionEnd(object sender, SessionEndEventArgs e)
        {
        }

        #region Helper Methods
        /// <summary>
        /// Returns false with a message instead of throwing; the certificate check comes first, so
        /// a missing file never reaches the server's StartService.
        /// </summary>
        private bool StartService(out string errorMsg)
        {
            errorMsg = string.Empty;

            // File.Exists also returns false for a null or empty path, so an unset certificate
            // path fails here.
            if (!File.Exists(_generalBrowserServer.CertificateFilePath))
            {
                errorMsg = "[GeneralBrowserService.StartService] General Browser Application server certificate file not found.";
                return false;
            }

            try
            {
                _generalBrowserServer.StartService();
            }
            catch (Exception ex)
            {
                errorMsg = "[GeneralBrowserService.StartService]: Failed to start GeneralBrowserService service. Error: " + ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors StartService: any exception from the server becomes a false result and a
        /// message.
        /// </summary>
        private bool StopService(out string errorMsg)
        {
            errorMsg = string.Empty;
            try
            {
                _generalBrowserServer.StopService();
            }
            catch (Exception ex)
            {
                errorMsg = "[GeneralBrowserService.StopService] Failed to stop GeneralBrowser service. Error: " + ex.Message;
                return false;
            }

            return true;
        }

        private void OnScanJobStatusNotify(object sender, ScanJobStatusNotifyEventArgs e)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Job Status Notification received from address: " + e.IPAddress);

            // The placeholder keeps the log lines readable when the report carries no session id.
            var sessionId = "None";
            if (!string.IsNullOrEmpty(e.Report.SessionID))
            {
                sessionId = e.Report.SessionID;
            }

            // Only NOTIFY_END triggers processing; create and error notifications are logged, and
            // any other status falls through the switch with no action.
            switch (e.Report.Status)
            {
                case JobStatusType.NOTIFY_CREATE:
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Scan Job Created");
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Job ID: " + e.Report.JobID);
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Session ID (from Report): " + sessionId);
                    break;
                case JobStatusType.NOTIFY_ERROR:
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Scan Job Error");
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Job ID: " + e.Report.JobID);
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Session ID (from Report): " + sessionId);
                    break;
                case JobStatusType.NOTIFY_END:
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Scan Job Completed");
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Job ID: " + e.Report.JobID);
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.OnScanJobStatusNotify]: Session ID (from Report): " + sessionId);
                    // Processing runs synchronously inside the event handler, so the notification
                    // does not return until the job has been handed off or has failed.
                    ProcessJobs(e.Report.MfpNode, e.Report.JobID, e.MacAddress);
                    break;
            }
        }

        /// <summary>
        /// Resolves everything a job needs from the device and its control file, then picks the
        /// streaming or in-memory path. The control files are deleted before the scanned files are
        /// listed, and listing renames every non-metadata file that shares the control file's base
        /// name.
        /// </summary>
        private void ProcessJobs(string assetId, string jobId, string macAddress)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessJobs]: called.");
            var controlFileName = "";
            // Called outside the try block, so an I/O exception here, such as a missing _2 control
            // file, is not caught by this method's handlers.
            var scanContolFileContent = GetScanContolFileContent(jobId, assetId, macAddress, out controlFileName);

            System.Guid customerId = Guid.Empty;
            UserAccountingMetadata userAuthorizedData = null;
            Evritro.Rest.AccessToken authorizedToken = null;

            try
            {
                // assetId must be a Guid string; Guid.Parse throws FormatException otherwise,
                // which the general catch logs.
                customerId = _customerIdResolver.CustomerIdFromAssetIdAsync(Guid.Parse(assetId)).GetAwaiter().GetResult();
                var userId = GetUserIdFromControlFile(scanContolFileContent);
                var scanConfiguration = GetScanConfigurationDetails(scanContolFileContent);
                // User metadata comes from the cache keyed by customer, asset and the ScanUserId
                // from the control file; its AccessToken and EmailAddress feed both processing
                // paths.
                userAuthorizedData = _userMetadataCacheHandler.GetUserAccountingMetadataFromCache(customerId, Guid.Parse(assetId), userId);
                DeleteControlFiles(controlFileName);
                // The file name from the control file becomes the rename target shared by every
                // scanned file of the job.
                var scannedFileList = GetScannedFileList(controlFileName, scanConfiguration.FileName.ToString());
                // Used only by the OutOfMemoryException handler for the oversize notice; a
                // non-null cached token is wrapped, otherwise the session user's token is taken.
                authorizedToken = GetAccessToken(assetId, userAuthorizedData.AccessToken);

                // Comparing with true treats a null environment and a false flag alike: both
                // select the in-memory path.
                if (_tempFileEnvironment != null && _tempFileEnvironment.UseTemporaryFileStorage == true)
                {
                    // Old temporary files are purged before each streaming job, using the one-hour
                    // limit.
                    _tempFileService.CleanupOldFiles(TimeSpan.FromHours(MaxDirectoryAgeInHours));
                    
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessJobs] Using TRUE streaming with encrypted temporary file storage");

                    ProcessScannedFilesWithStreaming(
                        scanConfiguration,
                        scannedFileList,
                        Guid.Parse(assetId),
                        customerId,
                        userAuthorizedData.AccessToken,
                        userAuthorizedData.EmailAddress).GetAwaiter().GetResult();
                }
                else
                {
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessJobs] Using legacy in-memory processing mode");

                    // Reads each renamed file fully into memory as Base64, so memory use grows
                    // with the total scan size; an OutOfMemoryException here reaches the handler
                    // below.
                    var fileStreamList = CreateScannedFileStream(scannedFileList);

                    var scannedResponse = CreateScannedResponse(fileStreamList, scanConfiguration, scanConfiguration.FileName.ToString());
                    _scannedDataService.ProcessScannedData(scannedResponse, Guid.Parse(assetId), userAuthorizedData.AccessToken, userAuthorizedData.EmailAddress).GetAwaiter().GetResult();
                    // Files are deleted only after ProcessScannedData returns; any exception skips
                    // the deletion and leaves them in the scan folder.
                    DeleteScannedFiles(scannedFileList);
                }
            }
            catch (OutOfMemoryException ex)
            {
                // Sends the user a notice that the scan was too large, using the customer, email
                // and token gathered before the failure.
                _notificationEmailHandler.NotifyUserOnExcessFileSizeAsync(customerId, Guid.Parse(assetId), userAuthorizedData.EmailAddress, authorizedToken).GetAwaiter().GetResult();
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.ProcessJobs] OutOfMemoryException: " + ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure is only logged; the status notification still returns
                // normally.
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.ProcessJobs]: Unable to proccess scan job, Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Passes file paths rather than contents to ProcessScannedDataWithFiles. Each token is
        /// resolved to its .enc variant if present, else its plain name, else it is logged and
        /// skipped; FileNotFoundException is thrown only when none are found. Every failure
        /// increments the failed counter and is rethrown for ProcessJobs to handle.
        /// </summary>
        private async Task ProcessScannedFilesWithStreaming(
            ScanConfiguration scanConfiguration,
            List<string> scannedFileList,
            Guid assetId,
            Guid customerId,
            string accessToken,
            string emailAddress)
        {
            var actualFilePaths = new List<string>();
            try
            {
                // Counted as started before files are located, so a job that finds no files counts
                // as both started and failed.
                _metrics?.IncrementScanJobsStarted();
                _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming] " +
                    $"Processing {scannedFileList.Count} files from WebDAV encrypted storage.");

                // Phase 1: Locate encrypted files directly from WebDAV folder
                foreach (var file in scannedFileList)
                {
                    // scannedFileList contains relative tokens such as "<id>_1_FileName".
                    // Normalize to local WebDAV paths for both encrypted and unencrypted variants.
                    var basePath = Path.Combine(_webDavFolderPath, file);
                    // For token a1b2_0_scan.pdf the candidates are the folder's
                    // a1b2_0_scan.pdf.enc, checked first, then a1b2_0_scan.pdf.
                    var encryptedCandidatePath = basePath + EncryptedFileExtension;

                    if (File.Exists(encryptedCandidatePath))
                    {
                        actualFilePaths.Add(encryptedCandidatePath);
                        _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming] Found encrypted file: " + encryptedCandidatePath);
                    }
                    else if (File.Exists(basePath))
                    {
                        actualFilePaths.Add(basePath);
                        _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming] Found unencrypted file: " + basePath);
                    }
                    else
                    {
                        _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming] File not found: " + basePath + " (also checked " + encryptedCandidatePath + ")");
                    }
                }
                // Partial results are allowed: if two of three files exist, processing continues
                // with those two.
                if (actualFilePaths.Count == 0)
                {
                    _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming] No files were found for processing.");
                    throw new FileNotFoundException("No scanned files were found for processing");
                }

                _logger.Runtime.LogVerbose(Vendor.DradeVio, $"[GeneralBrowserService.ProcessScannedFilesWithStreaming] Found {actualFilePaths.Count} files to process");

                // Phase 2: Set up complete ScannedResponse for document creation
                var extension = Path.GetExtension(scanConfiguration.FileName)?.TrimStart('.');
                // The extension comes from the configured file name, e.g. scan.pdf gives pdf and a
                // name without extension gives an empty string; unlike CreateScannedResponse, this
                // response carries credentials and no Base64 list.
                var scannedResponse = new ScannedResponse
                {
                    fileFormat = extension,
                    destinationType = scanConfiguration.DestinationType,
                    emailData = scanConfiguration.EmailAttributes,
                    oneDriveData = scanConfiguration.OneDriveAttributes,
                    sharePointData = scanConfiguration.SharePointAttributes,
                    networkFolderData = scanConfiguration.NetworkFolderAttributes,
                    faxData = scanConfiguration.FaxAttributes,
                    fileName = scanConfiguration.FileName,
                    credentials = scanConfiguration.Credentials
                };

                await _scannedDataService.ProcessScannedDataWithFiles(
                    scannedResponse,
                    assetId,
                    actualFilePaths,
                    accessToken,
                    emailAddress, null);

                // Delete WebDAV files only after all processing is complete
                DeleteScannedFiles(scannedFileList);

                // Counted as completed only after deletion succeeds; an exception from
                // DeleteScannedFiles is counted as failed instead.
                _metrics?.IncrementScanJobsCompleted();
                _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming] Successfully processed scanned data with streaming.");
            }
            catch (OutOfMemoryException)
            {
                // Rethrown without logging so ProcessJobs can send the oversize notice.
                _metrics?.IncrementScanJobsFailed();
                throw;
            }
            catch (Exception ex)
            {
                _metrics?.IncrementScanJobsFailed();
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.ProcessScannedFilesWithStreaming]: Failure. " + ex.Message, new object[] { ex });
                throw;
            }
        }

        /// <summary>
        /// Case-insensitive check of the last extension only: x.KMCF matches, but x.end.enc has
        /// extension .enc and does not.
        /// </summary>
        private bool IsMetadataFile(string path)
        {
            var extension = Path.GetExtension(path);
            return MetadataExtensions.Contains(extension);
        }

        /// <summary>
        /// Every recent .end file whose name starts with the MAC address without colons is a
        /// candidate; for each, its _2 control file is read and its JobID compared. The first match
        /// returns its content and sets fileName to the shared base name; with no match or no
        /// folder both outputs are empty strings.
        /// </summary>
        private string GetScanContolFileContent(string jobId, string assetId, string macAddress, out string  fileName)
        {
            string scanControlFileContent = "";
            fileName = "";

            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.GetScanContolFileContent]: called.");

            if (Directory.Exists(_webDavFolderPath))
            {
                var scannedFilePath = _webDavFolderPath;

                // e.g. 00:1A:2B:3C:4D:5E becomes 001A2B3C4D5E; only colons are removed, so a
                // hyphenated MAC keeps its hyphens.
                var designatedFileNameStart = macAddress.Replace(":", "");
                var incomingFilesInfo = GetAllFileLists( designatedFileNameStart, ScannedFilesCreatedInLast);
                foreach (var file in incomingFilesInfo)
                {
                    // The base name without .end is reused for the _2 file, e.g.
                    // 001A2B3C4D5E_17.end leads to reading 001A2B3C4D5E_17_2.kmcf.
                    fileName = Path.GetFileNameWithoutExtension(file.Name);
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[PullPrintService.GetScanContolFileContent]: Beginning processing for " + fileName);
                    scanControlFileContent = File.ReadAllText(scannedFilePath + Path.DirectorySeparatorChar + fileName + ScanControlFileTwoEnd);
                    // The comparison is exact and case-sensitive; candidates are tried in the
                    // order GetFiles returns them.
                    if (XmlDocumentHelper.GetXmlDocumentAttributeValue(scanControlFileContent, ScanJobId) == jobId)
                    {
                        return scanControlFileContent;
                    }
                }
                // Reset so a failed search does not pass the last candidate's name and content to
                // the caller.
                scanControlFileContent = "";
                fileName = "";
            }
            else
            {
                _logger.Runtime.LogError(Vendor.DradeVio, "[PullPrintService.ProcessJobs]: Incoming directory does not exist.");
            }

            return scanControlFileContent;
        }
        
        /// <summary>
        /// Removes the _1, _2 and .end files for the base name; any that do not exist are skipped.
        /// </summary>
        private void DeleteControlFiles(string startingFileName)
        {
            DeleteFile(_webDavFolderPath + Path.DirectorySeparatorChar + startingFileName + ScanControlFileOneEnd);
            DeleteFile(_webDavFolderPath + Path.DirectorySeparatorChar + startingFileName + ScanControlFileTwoEnd);
            DeleteFile(_webDavFolderPath + Path.DirectorySeparatorChar + startingFileName + ScanControlFileEndExtension);
        }

        private void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Returns .end files whose name starts with the prefix and whose creation time is no
        /// earlier than now plus fileCreatedBefore minutes, so the argument is negative, e.g. -30
        /// for the last half hour.
        /// </summary>
        private FileInfo[] GetAllFileLists(string startingFileName, int fileCreatedBefore)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.GetAllFileLists] called.");

            var path = _webDavFolderPath;
            if (!path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                path += Path.DirectorySeparatorChar.ToString();
            }
            var dirInfo = new DirectoryInfo(path);
            return dirInfo
                .GetFiles(startingFileName + "*.end")
                .Where(f => f.CreationTime >= DateTime.Now.AddMinutes(fileCreatedBefore))
                .ToArray();
        }

        /// <summary>
        /// Renames every non-metadata file starting with startingFileName to a 32-hex-digit Guid,
        /// an index and renameFileName joined by underscores, keeping a .enc suffix on disk but not
        /// in the returned token. With scan.pdf, two files give tokens ending in _0_scan.pdf and
        /// _1_scan.pdf, and the random Guid keeps repeated names from colliding.
        /// </summary>
        private List<string> GetScannedFileList(string startingFileName, string renameFileName)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.GetScannedFileList] called.");

            var scannedFileList = new List<string>();

            var dirInfo = new DirectoryInfo(_webDavFolderPath);
            var oFiles = dirInfo.GetFiles(startingFileName + "*");

            // Incremented only for files actually renamed, so tokens are numbered 0, 1, 2 in
            // GetFiles order regardless of skipped metadata files.
            var iCount = 0;

            // ignore metadata files
            // for .enc files, rename keeping the .enc suffix and push the token without it to file list
            // for other files, rename and push to file list
            foreach (var file in oFiles)
            {
                if (!IsMetadataFile(file.Name))
                {
                    var destinationFile = $"{Guid.NewGuid():N}_{iCount++}_{renameFileName}";
                    var sourceFilePath = Path.Combine(_webDavFolderPath, file.Name);
                    var destinationFilePath = Path.Combine(_webDavFolderPath, destinationFile);

                    // renameFileName comes from the control file, so the composed target is
                    // resolved and must stay inside the scan folder; otherwise the job is aborted
                    // with InvalidOperationException before this file is renamed.
                    if (!IsWithinWebDavFolder(destinationFilePath))
                    {
                        throw new InvalidOperationException("Scanned file name resolves outside of the scanned file directory: " + renameFileName);
                    }

                    // If file is encrypted in place, keep the .enc suffix for the rename target
                    if (file.Name.EndsWith(EncryptedFileExtension, StringComparison.OrdinalIgnoreCase))
                    {
                        var encryptedDestinationFilePath = destinationFilePath + EncryptedFileExtension;
                        RenameScannedFile(sourceFilePath, encryptedDestinationFilePath);
                        _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.GetScannedFileList] Renamed encrypted file: " + file.Name + " -> " + Path.GetFileName(encryptedDestinationFilePath));
                        // Return token without .enc so downstream path composition can decide encrypted vs unencrypted
                        scannedFileList.Add(destinationFile);
                    }
                    else
                    {
                        RenameScannedFile(sourceFilePath, destinationFilePath);
                        _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.GetScannedFileList] Renamed unencrypted file: " + file.Name + " -> " + destinationFile);
                        scannedFileList.Add(destinationFile);
                    }
                }
            }

            return scannedFileList;
        }

        /// <summary>
        /// Prefix test on fully resolved paths, ignoring case; the base gets exactly one trailing
        /// separator so D:\dav\scans2\x is not accepted for base D:\dav\scans.
        /// </summary>
        private bool IsWithinWebDavFolder(string path)
        {
            var basePath = Path.GetFullPath(_webDavFolderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Copy then delete; File.Copy throws if the target already exists, and a missing source is
        /// skipped while the caller still returns its token.
        /// </summary>
        private void RenameScannedFile(string olderFileName, string newFileName)
        {
            if (File.Exists(olderFileName))
            {
                File.Copy(olderFileName, newFileName);
                DeleteFile(olderFileName);
            }
        }

        /// <summary>
        /// Builds the job settings from the control file: the file name, the destination type
        /// parsed by name, then one attribute set chosen by that type. Enum.Parse is case-sensitive
        /// and throws for an unknown, empty or null name; a destination outside the five handled
        /// cases leaves every attribute set null.
        /// </summary>
        private ScanConfiguration GetScanConfigurationDetails(string fileContent)
        {
            var scanConfiguration = new Mps.Client.Mfp.Service.Commons.Scan.Implementation.ScanConfiguration();

            scanConfiguration.FileName = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScannedFileName);

            var destinationType = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanDestinationType);
            scanConfiguration.DestinationType = (DestinationType)Enum.Parse(typeof(DestinationType), destinationType);

            // Matches on the enum member names, so the case strings must stay equal to those
            // names.
            switch (scanConfiguration.DestinationType.ToString())
            {
                case "SCAN_TO_EMAIL":
                    AddEmailAttributes(scanConfiguration, fileContent);
                    break;
                case "SCAN_TO_ONEDRIVE":
                    AddOneDriveAttributes(scanConfiguration, fileContent);
                    break;
                case "SCAN_TO_SHAREPOINT":
                    AddSharePointAttributes(scanConfiguration, fileContent);
                    break;
                case "SCAN_TO_NETWORK":
                    AddScanToNetworkAttributes(scanConfiguration, fileContent);
                    break;
                case "SCAN_TO_FAX":
                    AddScanToFaxAttributes(scanConfiguration, fileContent);
                    break;
            }
            return scanConfiguration;
        }

        /// <summary>
        /// Reads four attributes; only the body is HTML-decoded, so entities in the subject or
        /// addresses are passed through as written.
        /// </summary>
        private void AddEmailAttributes(ScanConfiguration scanConfiguration, string fileContent)
        {
            var mailFromAddress = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanMailFromAddress);
            var mailToAddress = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanMailToAddress);
            var mailSubject = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanMailSubject);
            var mailBody = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanMailBody);
            mailBody = DecodeHtmlEncodedString(mailBody);

            var emailAttributes = new EmailAttributes
            {
                fromAddress = mailFromAddress,
                toAddress = mailToAddress,
                subject = mailSubject,
                mailBody = mailBody,
            };

            scanConfiguration.EmailAttributes = emailAttributes;
        }

        /// <summary>
        /// Besides the fax fields, sets EmailAttributes with only toAddress filled; the decoded
        /// MailBody becomes the fax Message.
        /// </summary>
        private void AddScanToFaxAttributes(ScanConfiguration scanConfiguration, string fileContent)
        {
            var recipientName = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanRecipientName);
            var faxNumber = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanFaxNumber);
            var senderName = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanSenderName);
            var mailBody = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanMailBody);
            var mailToAddress = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanMailToAddress);

            mailBody = DecodeHtmlEncodedString(mailBody);

            var faxAttributes = new FaxAttributes
            {
                RecipientName = recipientName,
                FaxNumber = faxNumber,
                SenderName = senderName,
                Message = mailBody,
            };

            scanConfiguration.FaxAttributes = faxAttributes;

            var emailAttribute = new EmailAttributes
            {
                toAddress = mailToAddress,
            };

            scanConfiguration.EmailAttributes = emailAttribute;
        }

        /// <summary>
        /// HttpUtility.HtmlDecode turns entities back into characters, e.g. a &amp;amp; b becomes a
        /// &amp; b; a null input returns null.
        /// </summary>
        private string DecodeHtmlEncodedString(string encodedString)
        {
            return HttpUtility.HtmlDecode(encodedString);
        }

        private void AddOneDriveAttributes(ScanConfiguration scanConfiguration, string fileContent)
        {
            var folderId = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanFolderId);

            var oneDriveAttributes = new OneDriveAttributes
            {
                folderId = folderId
            };

            scanConfiguration.OneDriveAttributes = oneDriveAttributes;
        }

        private void AddSharePointAttributes(ScanConfiguration scanConfiguration, string fileContent)
        {
            var folderId = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanFolderId);
            var siteId = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanSiteId);

            var sharePointAttributes = new SharePointAttributes
            {
                folderId = folderId,
                siteId = siteId,
            };

            scanConfiguration.SharePointAttributes = sharePointAttributes;
        }

        private void AddScanToNetworkAttributes(ScanConfiguration scanConfiguration, string fileContent)
        {
            var folderPath = XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanFolderPath);
            // Decoded like mail bodies, e.g. &amp; in a share name becomes &.
            folderPath = HttpUtility.HtmlDecode(folderPath);

            var networkFolderAttributes = new NetworkFolderAttributes
            {
                folderPath = folderPath,
            };

            scanConfiguration.NetworkFolderAttributes = networkFolderAttributes;
        }

        /// <summary>
        /// Loads each file fully and Base64-encodes it, so a 30 MB scan yields a string of about 40
        /// million characters on top of the raw bytes. Missing paths are logged and skipped;
        /// exceptions are logged and rethrown.
        /// </summary>
        private List<string> CreateScannedFileStream(List<string> scannedFileList)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.CreateScannedFileStream] called.");
            var fileStreamList = new List<string>();
            try
            {
                foreach (var scannedFile in scannedFileList)
                {
                    // Uses the token as the path with no .enc suffix, so a file kept under its
                    // encrypted name is logged as not found here.
                    var scannedFileFullPath = _webDavFolderPath + Path.DirectorySeparatorChar + scannedFile;
                    if (File.Exists(scannedFileFullPath))
                    {
                        var fileStream = Convert.ToBase64String(File.ReadAllBytes(scannedFileFullPath));
                        fileStreamList.Add(fileStream);
                    }
                    else
                    {
                        _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.CreateScannedFileStream] File not found: " + scannedFileFullPath);
                    }
                }
            }
            catch (OutOfMemoryException e)
            {
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.CreateScannedFileStream] OutOfMemoryException: " + e.Message);
                throw;
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.DradeVio, "[GeneralBrowserService.CreateScannedFileStream] exception occurred: " + e.Message);
                throw;
            }
            return fileStreamList;
        }

        /// <summary>
        /// Builds the in-memory payload; fileFormat is the extension without its dot, e.g.
        /// scan.tiff gives tiff.
        /// </summary>
        private ScannedResponse CreateScannedResponse(List<string> fileStreamList, ScanConfiguration scanConfiguration, string fileName)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.CreateScannedResponse] called.");

            var extension = Path.GetExtension(fileName)?.TrimStart('.');

            var scannedResponse = new ScannedResponse
            {
                fileStreamList = fileStreamList,
                destinationType = scanConfiguration.DestinationType,
                emailData = scanConfiguration.EmailAttributes,
                oneDriveData = scanConfiguration.OneDriveAttributes,
                sharePointData = scanConfiguration.SharePointAttributes,
                networkFolderData = scanConfiguration.NetworkFolderAttributes,
                faxData = scanConfiguration.FaxAttributes,
                fileName = fileName,
                fileFormat = extension
            };

            return scannedResponse;
        }

        /// <summary>
        /// Tries both the .enc and plain name for each token and deletes whichever exist, so it
        /// serves either storage mode; a token with neither is passed over silently.
        /// </summary>
        private void DeleteScannedFiles(List<string> scannedFileList)
        {
            _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.DeleteScannedFiles] called.");

            foreach (var scannedFile in scannedFileList)
            {
                var unencryptedPath = _webDavFolderPath + Path.DirectorySeparatorChar + scannedFile;
                var encryptedPath = unencryptedPath + EncryptedFileExtension;

                if (File.Exists(encryptedPath))
                {
                    File.Delete(encryptedPath);
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.DeleteScannedFiles] Deleted encrypted file: " + encryptedPath);
                }

                if (File.Exists(unencryptedPath))
                {
                    File.Delete(unencryptedPath);
                    _logger.Runtime.LogVerbose(Vendor.DradeVio, "[GeneralBrowserService.DeleteScannedFiles] Deleted unencrypted file: " + unencryptedPath);
                }
            }
        }
        private string GetUserIdFromControlFile(string fileContent)
        {

            return XmlDocumentHelper.GetXmlDocumentAttributeValue(fileContent, ScanUserId);
        }

        /// <summary>
        /// A non-null cached token wins and only a null one falls back to the session's user token;
        /// the session is fetched in both cases, and an asset id that is not a Guid throws before
        /// either.
        /// </summary>
        private Evritro.Rest.AccessToken GetAccessToken(string assetId, string token)
        {
            var session = _sessionService.GetSessionAsync(Guid.Parse(assetId)).GetAwaiter().GetResult();
            if (token != null)
            {
                return new AccessToken()
                {
                    AccessToken = token
                };
            }

            return session.User.AccessToken;
        }

        #endregion
    }
}
