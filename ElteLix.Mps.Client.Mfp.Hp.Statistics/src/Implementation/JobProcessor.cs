/*
 * Turns HP end-of-job statistics notifications into copy, scan or fax transactions sent to the
 * jobs service. QueueJob wraps its arguments in a notification, adds it to a shared concurrent
 * queue and starts ProcessStatisticsData without awaiting it, so the caller gets true as soon as
 * the notification is queued. ProcessStatisticsData takes one notification from the head of that
 * queue and resolves its asset id through GetAssetId. It then finds an access token from the
 * device session or a vendor metadata handler and picks the transaction type from the job's
 * application name. Success or failure counts and elapsed time go to the metrics service.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using OXPd.Common;
using OXPd.Domain.Statistics;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class JobProcessor : IJobProcessor
    {
        private const string AccessToken = "AccessToken";
        private const string SessionExpirationTime = "SessionExpirationTime";
        private const string UserMetaDataInformation = "UserMetaDataInformation";
        private readonly ILogProvider _logger;
        private readonly ISppJobsService _sppJobsService;
        private readonly ISessionService _sessionService;
        private readonly ISppAuthenticationService _sppAuthenticationService;
        private readonly IMetrics _metrics;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly IEnumerable<IVendorSpecificUserMetadataProvider> _vendorSpecificUserMetadataProvider;
        /// <summary>
        /// Shared by QueueJob and every running ProcessStatisticsData call. A call dequeues
        /// whatever notification is at the head, which may have been queued by a different QueueJob
        /// call and need not match the jobId that call was given.
        /// </summary>
        private ConcurrentQueue<EndOfJobNotification> _jobNotifications = new ConcurrentQueue<EndOfJobNotification>();

        public JobProcessor(
                ILogProvider logger,
                ISppJobsService sppJobsService,
                ISppAuthenticationService sppAuthenticationService,
                IMetrics metrics,
                ISessionService sessionService,
                ICustomerIdResolver customerIdResolver,
                IEnumerable<IVendorSpecificUserMetadataProvider>  vendorSpecificUserMetadataProvider)
        {
           
            _logger = logger;
            _sppJobsService = sppJobsService;
            _sppAuthenticationService = sppAuthenticationService;
            _metrics = metrics;
            _sessionService = sessionService;
            _customerIdResolver = customerIdResolver;
            _vendorSpecificUserMetadataProvider = vendorSpecificUserMetadataProvider;
        }

        /// <summary>
        /// Returns false only if logging or queuing throws here. Because ProcessStatisticsData is
        /// async and not awaited, nothing that goes wrong inside it reaches this catch, so true
        /// says nothing about whether the transaction later succeeds.
        /// </summary>
        public bool QueueJob(string deviceId, string jobId, uint ordinal, string serverContextId, JobStatisticsData jobStatisticsData)
        {
            try
            {
                _logger.Runtime.Log(Vendor.HP, "[JobProcessor.QueueJob]");
                _logger.Runtime.Log(Vendor.HP, "[JobProcessor.QueueJob] Queuing job for " + deviceId + " associated with terminal " + serverContextId);
                var eojn = new EndOfJobNotification
                {
                    DeviceId = deviceId,
                    JobId = jobId,
                    Ordinal = ordinal,
                    ServerContextId = serverContextId,
                    JobStatisticsData = jobStatisticsData
                };
                _jobNotifications.Enqueue(eojn);

                // The returned Task is discarded, so QueueJob does not wait for the transaction;
                // jobId is passed only for log messages.
                ProcessStatisticsData(eojn.JobId);

                return true;
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, ex, "Exception caught in [JobProcessor.QueueJob]");
            }

            return false;
        }

        /// <summary>
        /// Makes up to 25 attempts, one second apart, to dequeue a notification. The first one
        /// found is processed and the loop ends, whether that processing succeeds or throws. If all
        /// 25 attempts find the queue empty, about 25 seconds pass before the error is logged.
        /// </summary>
        private async Task ProcessStatisticsData(object jobId)
        {
            // Started before the wait loop, so JobTransactionTimeMillis includes any one-second
            // waits on an empty queue. For example, a notification found on the third attempt
            // reports at least about 2000 ms.
            var sw = Stopwatch.StartNew();

            _logger.Runtime.Log(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] Parsing data for jobId: {jobId}");

            for (int i = 0; i < 25; i++)
            {
                var found = _jobNotifications.TryDequeue(out var eojn);
                if (found)
                {
                    try
                    {
                        // Blank token kept when neither the session nor the vendor handler
                        // supplies one.
                        var accessToken = new Evritro.Rest.AccessToken();

                        var statisticsDataHelper = new StatisticsDataHelper(_logger, eojn);

                        var assetId = GetAssetId(eojn);

                        // Picks the first registered provider that supports HP. When none does,
                        // the error is logged but processing goes on with a null handler, so only
                        // a token already held by the device session can be used.
                        var vendorSpecificUserMetadataProvider = _vendorSpecificUserMetadataProvider.FirstOrDefault(p => p.SupportsVendor(Vendor.HP.ToString()));
                        if (vendorSpecificUserMetadataProvider == null)
                        {
                            _logger.Runtime.LogError(Vendor.HP, "No Metadata Provider found.");
                        }

                        var vendorSpecificUserMetadataHandler = vendorSpecificUserMetadataProvider?.GetVendorSpecificHandler();

                        // assetId is Guid.Empty when GetAssetId could not parse one, and the
                        // session lookup still runs with that value.
                        var session = await _sessionService.GetSessionAsync(assetId);

                        var hpSession = Evritro.Mfp.Services.Lib.Session.HpSession.Convert(session);

                        // Null when the session has no metadata dictionary or it is empty; this
                        // key is what the vendor handler is asked about below.
                        var extendedUserInfoKey = hpSession.UserMetaDataInformation?.Keys.FirstOrDefault();

                        // A token from the device session wins. Otherwise the vendor handler, if one
                        // is registered, is asked for the user's session data, keyed by the first
                        // metadata key.
                        if (session?.User?.AccessToken != null)
                        {
                            accessToken = session.User.AccessToken;
                        }
                        else if (vendorSpecificUserMetadataHandler != null)
                        {
                            var (sessionExpireTimeString, accessTokenInfo) =
                                await vendorSpecificUserMetadataHandler.GetValidUserSessionDataAsync(extendedUserInfoKey, assetId);

                            // A non-empty first value replaces the blank token; an empty or null
                            // one leaves the blank token in place.
                            if (!string.IsNullOrEmpty(sessionExpireTimeString))
                            {
                                accessToken = new Evritro.Rest.AccessToken { AccessToken = sessionExpireTimeString };
                            }
                        }


                        if (accessToken == null)
                        {
                            _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] AccessToken associated with asset id {assetId} is null");
                            // Returning here leaves the method entirely: no other notification is
                            // tried, and neither the success counter nor the timing histogram is
                            // recorded.
                            return;
                        }

                        // A notification without authenticated user key-value pairs is only logged
                        // at verbose level; processing continues with the token already chosen.
                        if (eojn?.JobStatisticsData?.extendedUserInfo?.authenticatedUserInfo?.keyValuePairs == null)
                        {
                            _logger.Runtime.LogVerbose(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] invoked by jobId {jobId}. Ignoring because some or all of the end of job notification is null.");
                        }
                        else
                        {
                            // Only pairs keyed exactly "beaconAccessToken.AccessToken"
                            // (case-sensitive) are looked at. A pair with a null key throws here,
                            // and the outer catch then treats the job as failed.
                            foreach (var authenticateUserInfo in eojn.JobStatisticsData.extendedUserInfo.authenticatedUserInfo.keyValuePairs
                                .Where(authenticateUserInfo =>
                                    authenticateUserInfo.key.Equals("beaconAccessToken.AccessToken")))
                            {
                                if (string.IsNullOrEmpty(authenticateUserInfo.valueString))
                                {
                                    _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] AccessToken associated with device {eojn.ServerContextId} is not set. Transaction failure expected.");
                                    continue;
                                }

                                // The earlier token is kept when the session has a user or there
                                // is no handler. Only a session without a user, with a handler
                                // present, leads to a fresh handler call for this pair.
                                if (session?.User != null || vendorSpecificUserMetadataHandler == null)
                                {
                                    continue;
                                }

                                var (sessionExpireTimeString, accessTokenInfo) =
                                    await vendorSpecificUserMetadataHandler.GetValidUserSessionDataAsync(extendedUserInfoKey,
                                        assetId);

                                // This assignment happens even when the returned value is empty,
                                // and with several matching pairs the last one wins.
                                accessToken = new Evritro.Rest.AccessToken { AccessToken = sessionExpireTimeString };
                            }
                        }

                        // Throws if JobStatisticsData or jobInfo is null, and the outer catch then
                        // records a failed transaction. A null applicationName falls to the
                        // default case.
                        var applicationType = eojn.JobStatisticsData.jobInfo.applicationName;

                        switch (applicationType)
                        {
                            // Copy and open-from-storage applications are reported as copy
                            // transactions built from the helper's translated counts, duplex flag
                            // and paper size.
                            case "CopyApp":
                            case "OpenFromUsb":
                            case "OpenFromDeviceMemory":
                            {
                                var copyJob = statisticsDataHelper.TranslateToBeaconCopyJob();

                                CopyTransaction copyTransaction = new CopyTransaction
                                {
                                    AssetId = assetId,
                                    Counts = copyJob.CopyJobCounts,
                                    Duplex = copyJob.Duplex,
                                    PaperSize = copyJob.PaperSize
                                };

                                if (accessToken == null)
                                {
                                    _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] AccessToken associated with asset id {assetId} is not set. Transaction failure expected.");
                                    return;
                                }

                                await _sppJobsService.TransactCopyJobAsync(
                                    accessToken,
                                    copyTransaction);
                                _metrics.Counter<int>("MpsClientMfpHost", "JobTransactionSuccess", 1, 1, "HP");
                                break;
                            }

                            // These application names, including the OXPd application identified
                            // by its id, are reported as scan transactions.
                            case "EmailApp":
                            case "FolderApp":
                            case "SaveToDeviceMemory":
                            case "OXPd:753cc4a6-6313-439d-912c-d5328b89f13b":
                            {
                                var scanJob = statisticsDataHelper.TranslateToEvritroScanJob();

                                var scanTransaction = new ScanTransaction
                                {
                                    AssetId = assetId,
                                    Counts = scanJob.ScanJobCounts,
                                    Duplex = scanJob.Duplex,
                                    PaperSize = scanJob.PaperSize
                                };
                                if (accessToken == null)
                                {
                                    _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] AccessToken associated with asset id {assetId} is not set. Transaction failure expected.");
                                    return;
                                }

                                await _sppJobsService.TransactScanJobAsync(
                                    accessToken,
                                    scanTransaction);
                                _metrics.Counter<int>("MpsClientMfpHost", "JobTransactionSuccess", 1, 1, "HP");
                                break;
                            }

                            // Handled the same way as the scan group above, as a scan transaction.
                            case "SaveToUsbApp":
                            {
                                var scanJob = statisticsDataHelper.TranslateToEvritroScanJob();

                                var scanTransaction = new ScanTransaction
                                {
                                    AssetId = assetId,
                                    Counts = scanJob.ScanJobCounts,
                                    Duplex = scanJob.Duplex,
                                    PaperSize = scanJob.PaperSize
                                };

                                if (accessToken == null)
                                {
                                    _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] AccessToken associated with asset id {assetId} is not set. Transaction failure expected.");
                                    return;
                                }

                                await _sppJobsService.TransactScanJobAsync(
                                    accessToken,
                                    scanTransaction);
                                _metrics.Counter<int>("MpsClientMfpHost", "JobTransactionSuccess", 1, 1, "HP");
                                break;

                            }
                            // Fax names produce fax transactions with Duplex fixed to false and an
                            // empty PaperSize; only the page counts come from the statistics.
                            case "Lan Fax":
                            case "Internet Fax":
                            case "Analog Send Fax":
                            case "SendFaxApp":
                            {
                                var faxJob = statisticsDataHelper.TranslateToEvritroFaxJob();

                                FaxTransaction faxTransaction = new FaxTransaction
                                {
                                    AssetId = assetId,
                                    Counts = faxJob.FaxJobCounts,
                                    Duplex = false,
                                    PaperSize = ""
                                };

                                if (accessToken == null)
                                {
                                    _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] AccessToken associated with asset id {assetId} is not set. Transaction failure expected.");
                                    return;
                                }

                                await _sppJobsService.TransactFaxJobAsync(
                                    accessToken,
                                    faxTransaction);
                                _metrics.Counter<int>("MpsClientMfpHost", "JobTransactionSuccess", 1, 1, "HP");
                                break;
                            }
                            // An unrecognised application sends nothing to the jobs service and is
                            // counted with value 0, the same value the catch uses for failures,
                            // yet the timing below is still recorded.
                            default:
                                _logger.Runtime.Log(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] Unknown job type {applicationType} from {assetId}.");
                                _metrics.Counter<int>("MpsClientMfpHost", "JobTransactionSuccess", 0, 1, "HP");
                                break;
                        }

                        sw.Stop();
                        _metrics.Histogram<long>("MpsClientMfpHost", "JobTransactionTimeMillis", sw.ElapsedMilliseconds, 1, "HP");

                        vendorSpecificUserMetadataHandler = null;
                        session = null;
                        extendedUserInfoKey = null;
                        accessToken = null;
                        statisticsDataHelper = null;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the lookups, translation or service call is counted
                        // as a failed transaction. No timing is recorded on this path, and the
                        // notification is not requeued, so it is dropped.
                        _metrics.Counter<int>("MpsClientMfpHost", "JobTransactionSuccess", 0, 1, "HP");
                        _logger.Runtime.LogError(Vendor.HP, ex, "Exception caught in [JobProcessor.ProcessStatisticsData]");
                        sw.Stop();
                    }

                    eojn = null;

                    // Only one notification is handled per call, even after a failure; any others
                    // stay in the queue for later calls.
                    break;
                }

                // Reached only when the queue was empty on this attempt.
                await Task.Delay(TimeSpan.FromMilliseconds(1000));

                // i == 24 is the last of the 25 attempts.
                if (i == 24)
                {
                    _logger.Runtime.LogError(Vendor.HP, $"[JobProcessor.ProcessStatisticsData] invoked by jobId {jobId} but no jobs were found in the queue.");
                }
            }
        }
        
        /// <summary>
        /// Takes the text before the first underscore of ServerContextId as the asset GUID, so
        /// "&lt;guid&gt;_2" yields that guid. DeviceId is parsed instead only when that part is
        /// empty, which happens when ServerContextId is empty or starts with '_'. A non-empty first
        /// part that is not a GUID gives Guid.Empty with no fallback. A null ServerContextId makes
        /// Split throw; the exception is caught and Guid.Empty is returned.
        /// </summary>
        public Guid GetAssetId(EndOfJobNotification eojn)
        {
            try
            {
                // First try to get asset Id from Server Context Id, 
                // if not available then lookup from Device Id
                var serverContextIdParts = eojn.ServerContextId.Split('_');
                Guid assetId;
                if (string.IsNullOrEmpty(serverContextIdParts[0])
                    ? Guid.TryParse(eojn.DeviceId, out assetId)
                    : Guid.TryParse(serverContextIdParts[0], out assetId))
                {
                    return assetId;
                }
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, ex, "Exception caught in [JobProcessor.GetAssetId]");
            }
            return Guid.Empty;
        }
    }
}
