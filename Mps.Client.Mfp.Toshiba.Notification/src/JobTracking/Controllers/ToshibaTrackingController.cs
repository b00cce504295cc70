/*
 * Records a finished Toshiba job for the user who ran it. The job event's access token authorises
 * the service call. The conversion helper turns the event into a copy, scan or fax transaction,
 * and the matching jobs service method is awaited. A job without a token, or one that converts to
 * no known transaction, is only logged.
 */
using System;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Rest;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;
using Mps.Client.Mfp.Toshiba.JobTracking.Interfaces;

namespace Mps.Client.Mfp.Toshiba.JobTracking.Controllers
{
    public class ToshibaTrackingController : IToshibaTrackingController
    {
        private readonly ILogProvider _logger;
        private readonly ISppJobsService _sppJobsService;
        private readonly IBeaconConversionHelper _beaconConversionHelper;

        public ToshibaTrackingController(ILogProvider logger, ISppJobsService sppJobsService, IBeaconConversionHelper beaconConversionHelper)
        {
            _logger = logger;
            _sppJobsService = sppJobsService;
            _beaconConversionHelper = beaconConversionHelper;
        }

        public async Task ProcessBeaconData(Guid assetId, ToshibaJobEvent jobEvent)
        {
            // Names the class and method at the start of every log line.
            const string methodName = nameof(ToshibaTrackingController) + "." + nameof(ProcessBeaconData);
            // A null event also ends here, so the helper is never called with a null event.
            if (string.IsNullOrEmpty(jobEvent?.AccessToken))
            {
                _logger.Runtime.LogError(Vendor.Toshiba, $"[{methodName}] No user access token for the job of assetId: {assetId}");
                return;
            }

            // The token is wrapped once and used for whichever service call follows.
            var token = new AccessToken { AccessToken = jobEvent.AccessToken };
            // Pattern matching picks the service call from the transaction's runtime type. A null
            // from the helper, meaning the event has no job data, matches no type pattern and
            // falls to default.
            switch (_beaconConversionHelper.TranslateToTransaction(assetId, jobEvent))
            {
                case CopyTransaction copy:
                    // Exceptions from the service calls are not caught here; they reach the caller
                    // of ProcessBeaconData.
                    await _sppJobsService.TransactCopyJobAsync(token, copy);
                    break;
                case ScanTransaction scan:
                    await _sppJobsService.TransactScanJobAsync(token, scan);
                    break;
                case FaxTransaction fax:
                    await _sppJobsService.TransactFaxJobAsync(token, fax);
                    break;
                default:
                    _logger.Runtime.LogError(Vendor.Toshiba, $"[{methodName}] Unable to record the job of assetId: {assetId}");
                    break;
            }
        }
    }
}
