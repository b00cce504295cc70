/*
 * Pulls pending job records from a device's JBA client and reports each copy or scan job as a
 * transaction to the SPP jobs service. ProcessJobAccounting connects and checks for unhandled
 * jobs, then fetches them. It resolves the customer id and the cached user accounting metadata,
 * then blocks on RecordJobs, which hands each job in turn to ProcessBeaconData. The job type comes
 * from the first page event's countType, and any other type is only logged. Exceptions are caught
 * and logged at both levels, so a failing job does not stop later ones and nothing reaches the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Obrefen.Accounting.Interfaces;
using Mps.Client.Mfp.Obrefen.Utils;
using Mps.Client.Mfp.Obrefen.Utils.Enum;
using Mps.Client.Mfp.Obrefen.Utils.Implementation;
using Mps.Client.Mfp.Obrefen.Utils.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Obrefen.Accounting.Implementation
{
    public class JobAccounting : IJobAccounting
    {
        private readonly ILogProvider _logger;
        private readonly IBeaconConversionHelper _beaconConversionHelper;
        private readonly ISppJobsService _sppJobsService;
        private readonly IUserMetadataCacheHandler _userMetadataCacheHandler;
        private readonly ICustomerIdResolver _customerIdResolver;

        public JobAccounting(ILogProvider logger,
            IBeaconConversionHelper beaconConversionHelper,
            ISppJobsService sppJobsService,
            IUserMetadataCacheHandler userMetadataCacheHandler,
            ICustomerIdResolver customerIdResolver)
        {
            _logger = logger;
            _beaconConversionHelper = beaconConversionHelper;
            _sppJobsService = sppJobsService;
            _userMetadataCacheHandler = userMetadataCacheHandler;
            _customerIdResolver = customerIdResolver;
        }

        /// <summary>
        /// Synchronous entry point: it blocks on the async customer lookup and on RecordJobs with
        /// GetAwaiter().GetResult(). It returns early after logging when the connection fails or
        /// the device reports no unhandled jobs.
        /// </summary>
        public void ProcessJobAccounting(
            string deviceAddress,
            int httpsPort,
            Guid assetId,
            Evritro.Rest.AccessToken accessToken,
            string userId)
        {
            // A new client is built on every call for the given address and HTTPS port, so no
            // connection state is kept between calls.
            var client = new JbaClient(_logger, deviceAddress, httpsPort);
            try
            {
                if (!client.Connect())
                {
                    _logger.Deployment.LogError(Vendor.Obrefen, "[JobAccounting.ProcessJobAccounting] Failed to connect to JBA on device " + deviceAddress);
                    return;
                }
                _logger.Runtime.LogVerbose(Vendor.Obrefen, "[JobAccounting.ProcessJobAccounting] Connected to the JBA client");

                if (!client.HasUnhandledJobs())
                {
                    _logger.Runtime.LogVerbose(Vendor.Obrefen, "[JobAccounting.ProcessJobAccounting] JBA has no unhandled jobs.");
                    return;
                }               
                _logger.Runtime.LogVerbose(Vendor.Obrefen, "[JobAccounting.ProcessJobAccounting] JBA has unhandled jobs. Retrieve them.");
                var jobs = client.GetJobs();
                // The customer id is resolved here because the cache lookup on the next line needs
                // it together with the asset and user ids.
                Guid customerId = _customerIdResolver.CustomerIdFromAssetIdAsync(assetId).GetAwaiter().GetResult();
                UserAccountingMetadata userAccountingMetadata = _userMetadataCacheHandler.GetUserAccountingMetadataFromCache(customerId, assetId, userId);
                
                RecordJobs(jobs, assetId, accessToken, userAccountingMetadata).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.Obrefen, e, "[JobAccounting.ProcessJobAccounting] Error processing job accounting");
            }
        }

        /// <summary>
        /// Jobs are awaited one at a time, so transactions are sent in the order GetJobs returned
        /// them. An empty list only writes a log line.
        /// </summary>
        private async Task RecordJobs(List<ObrefenJobEvent> jobs, Guid assetId, Evritro.Rest.AccessToken accessToken, UserAccountingMetadata userAccountingMetadata)
        {
            if (jobs.Count > 0)
            {
                _logger.Runtime.Log(Vendor.Obrefen, "[JobAccounting.RecordJobs] Detected JBA records. Recording jobs.");
                foreach (var job in jobs)
                {
                    await ProcessBeaconData(assetId, job, accessToken);
                }
            }
            else
            {
                _logger.Runtime.Log(Vendor.Obrefen, "[JobAccounting.RecordJobs] No JBA records detected.");
            }
        }

        private async Task ProcessBeaconData(Guid assetId, ObrefenJobEvent jobData, Evritro.Rest.AccessToken token)
        {
            try
            {
                // The job type is read from PageEvents[0] below, so a null or empty list must stop
                // here before that index is touched.
                if (jobData.PageEvents == null || jobData.PageEvents.Count < 1)
                {
                    _logger.Runtime.Log(Vendor.Obrefen,
                        $"[{nameof(JobAccounting)}.{nameof(ProcessBeaconData)}] Received job complete with no page events. Nothing to process. Asset id: {assetId}");
                    return;
                }

                // Only the first page event's countType decides between copy, scan and
                // unsupported; later page events are not checked here.
                if ((JobType)jobData.PageEvents[0].countType == JobType.Copy)
                {
                    _logger.Runtime.Log(Vendor.Obrefen,
                        $"[{nameof(JobAccounting)}.{nameof(ProcessBeaconData)}] Processing copy job. Asset id: {assetId}");
                    ObrefenCopyJob obrefenCopyJob = _beaconConversionHelper.TranslateToBeaconCopyJob(assetId, jobData);
                    // If translation returns null, no transaction is sent and nothing is logged
                    // for this job.
                    if (obrefenCopyJob != null)
                    {
                        var copyTransaction = new CopyTransaction()
                        {
                            AssetId = assetId,
                            Counts = obrefenCopyJob.CopyJobCounts,
                            Duplex = obrefenCopyJob.Duplex,
                            PaperSize = obrefenCopyJob.PaperSize
                        };

                        await _sppJobsService.TransactCopyJobAsync(token, copyTransaction);
                    }
                }
                else if ((JobType)jobData.PageEvents[0].countType == JobType.Scan)
                {
                    // Each scan job waits 3 seconds before translation. Because jobs run in
                    // sequence, a batch with 4 scan jobs adds at least 12 seconds to the blocking
                    // ProcessJobAccounting call.
                    await Task.Delay(3000);
                    _logger.Runtime.Log(Vendor.Obrefen,
                        $"[{nameof(JobAccounting)}.{nameof(ProcessBeaconData)}] Processing scan job. Asset id: {assetId}");
                    ObrefenScanJob obrefenScanJob = _beaconConversionHelper.TranslateToBeaconScanJob(assetId, jobData);
                    if (obrefenScanJob != null)
                    {
                        var scanTransaction = new ScanTransaction()
                        {
                            AssetId = assetId,
                            Counts = obrefenScanJob.ScanJobCounts,
                            Duplex = obrefenScanJob.Duplex,
                            PaperSize = obrefenScanJob.PaperSize
                        };

                        await _sppJobsService.TransactScanJobAsync(token, scanTransaction);
                    }
                }
                else
                {
                    _logger.Runtime.Log(Vendor.Obrefen,
                        $"[{nameof(JobAccounting)}.{nameof(ProcessBeaconData)}] Unsupported job type received: {(JobType) jobData.PageEvents[0].countType} Asset id: {assetId}");
                }
            }
            catch (Exception e)
            {
                // The exception is handled per job, so RecordJobs moves on to the next job instead
                // of abandoning the batch.
                _logger.Runtime.LogError(Vendor.Obrefen, e,
                    $"[{nameof(JobAccounting)}.{nameof(ProcessBeaconData)}] Error processing job data. Asset id: {assetId}");
            }
        }
    }
}
