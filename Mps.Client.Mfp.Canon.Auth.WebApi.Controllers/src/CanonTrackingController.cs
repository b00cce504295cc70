/*
 * Turns a device job event into a usage transaction sent to the jobs service. ProcessBeaconData
 * rejects missing inputs, parses the job type text and asks the beacon conversion helper to
 * translate the event into copy or scan counts. It then posts a CopyTransaction or ScanTransaction
 * with the caller's token. It returns true once a transaction is sent, and false after logging for
 * missing input, a failed translation or an unhandled job type; exceptions from the helper or the
 * service are not caught here.
 */
using Mps.Client.Mfp.Canon.Auth.WebApi.Enums;
using Mps.Client.Mfp.Canon.Auth.WebApi.Implementation;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Web.Commons.Interface;
using System;
using System.Threading.Tasks;
using System.Web.Http;
using Mps.Client.Mfp.Canon.Auth.WebApi.Interfaces;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Constants;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Controllers
{
    public class CanonTrackingController : ApiController
    {
        private readonly ILogProvider _logger;
        private readonly ISppJobsService _sppJobsService;
        private readonly ISessionService _sessionService;
        private readonly IAuthorizationHeaderParser _authorizationHeaderParser;
        private readonly IBeaconConversionHelper _beaconConversionHelper;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        private readonly ICustomerIdResolver _customerIdResolver;
        private readonly ICustomerContextHelper _customerContextHelper;

        public CanonTrackingController(
            ILogProvider logger,
            ISessionService sessionService,
            IAuthorizationHeaderParser authorizationHeaderParser,
            ISppJobsService sppJobsService,
            IDeviceRequestHeaderParser deviceRequestHeaderParser,
            IBeaconConversionHelper beaconConversionHelper,
            ICustomerIdResolver customerIdResolver,
            ICustomerContextHelper customerContextHelper)
        {
            _logger = logger;
            _sessionService = sessionService;
            _authorizationHeaderParser = authorizationHeaderParser;
            _sppJobsService = sppJobsService;
            _beaconConversionHelper = beaconConversionHelper;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _customerIdResolver = customerIdResolver;
            _customerContextHelper = customerContextHelper;
        }

        private async Task<bool> ProcessBeaconData(Guid assetId, CanonJobEvent jobData, AccessToken token,
            string jobType)
        {
            // Guid.Empty counts as a missing asset id. The log line reports which inputs were
            // present and prints jobType as text.
            if (jobData == null || token == null || jobType == null || assetId == System.Guid.Empty)
            {
                _logger.Runtime.LogError(Vendor.Canon,
                    $"[{GetType().Name}.ProcessBeaconData] A required value was null. assetId: {assetId} jobData exists: {jobData != null} access token exists: {token != null} jobtype: {jobType}.");
                return false;
            }

            // The parse result is ignored, so text that matches no member leaves jobTypeEnum at
            // default(JobType), which then goes through the same checks. The generic TryParse is
            // case-sensitive, so "Copy" matches JobType.Copy but "copy" does not; numeric text
            // also parses.
            Enum.TryParse<JobType>(jobType, out var jobTypeEnum);

            if (jobTypeEnum == JobType.Copy)
            {
                // A null translation means the event could not be read as a copy job, so the
                // method logs and returns false without calling the service.
                var copyJob = _beaconConversionHelper.TranslateToBeaconCopyJob(assetId, jobData);

                if (copyJob == null)
                {
                    _logger.Runtime.LogError(Vendor.Canon,
                        $"[{GetType().Name}.ProcessBeaconData] Unable to record copy data for assetId: {assetId}");
                    return false;
                }

                // Counts, duplex and paper size come from the translated job; the asset id comes
                // from the caller.
                var copyTransaction = new CopyTransaction()
                    {
                        AssetId = assetId, Counts = copyJob.CopyJobCounts, Duplex = copyJob.Duplex,
                        PaperSize = copyJob.PaperSize
                    };
                // The call is awaited, so true is returned only after the service call completes;
                // a thrown exception propagates to the caller.
                await _sppJobsService.TransactCopyJobAsync(token, copyTransaction);

                return true;
            }
            if (jobTypeEnum == JobType.Scan)
            {
                var scanJob = _beaconConversionHelper.TranslateToBeaconScanJob(assetId, jobData);

                if (scanJob == null)
                {
                    _logger.Runtime.LogError(Vendor.Canon,
                        $"[{GetType().Name}.ProcessBeaconData] Unable to record scan data for assetId: {assetId}");
                    return false;
                }

                // DestinationType is always Unknown here, since no destination is taken from the
                // translated scan job.
                var scanTransaction = new ScanTransaction()
                {
                    AssetId = assetId,
                    Counts = scanJob.ScanJobCounts,
                    Duplex = scanJob.Duplex,
                    PaperSize = scanJob.PaperSize,
                    DestinationType = ScanTransaction.ScanDestinationType.Unknown,
                };
                await _sppJobsService.TransactScanJobAsync(token, scanTransaction);

                return true;
            }

            // Reached for any value other than Copy or Scan, including the default left by a
            // failed parse; the raw text is logged.
            _logger.Runtime.LogError(Vendor.Canon,
                $"[{GetType().Name}.ProcessBeaconData] Unexpected tracking job type for assetId: {assetId} job type: {jobType}");

            return false;
        }
    }
}
