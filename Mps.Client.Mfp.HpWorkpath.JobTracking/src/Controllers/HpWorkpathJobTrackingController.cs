/*
 * The asset id parsed from the request's device headers is written into the posted event before
 * the helper factory builds a statistics helper over it, so the helper's log lines name that
 * device. The job's application name then picks one of three translations and one SppJobsService
 * call, each given the posted access token and the same asset id. Every path, an unknown name
 * included, ends in 200 OK. An exception from a service call is not caught here and leaves the
 * action instead.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Model;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Controllers
{
    /// <summary>
    /// Takes the job a Workpath app posts at its end and records it as a copy, scan or fax transaction
    /// of the user whose access token the app sends, at the printer the device headers name.
    /// </summary>
    public class HpWorkpathJobTrackingController : ApiController
    {
        private readonly ILogProvider _logger;
        private readonly ISppJobsService _sppJobsService;
        private readonly IDeviceRequestHeaderParser _deviceRequestHeaderParser;
        /// <summary>
        /// Factory for a helper bound to one job event; it is called once per request, after
        /// DeviceId has been set.
        /// </summary>
        private readonly Func<WorkpathJobEvent, HpWorkpathStatisticsDataHelper> _statisticsDataHelper;

        public HpWorkpathJobTrackingController(ILogProvider logger, ISppJobsService sppJobsService,
            IDeviceRequestHeaderParser deviceRequestHeaderParser, Func<WorkpathJobEvent, HpWorkpathStatisticsDataHelper> statisticsDataHelper)
        {
            _logger = logger;
            _sppJobsService = sppJobsService;
            _deviceRequestHeaderParser = deviceRequestHeaderParser;
            _statisticsDataHelper = statisticsDataHelper;
        }

        [HttpPost]
        [Route("jobData")]
        public async Task<HttpResponseMessage> PostJobData([FromBody] WorkpathJobEvent jobEvent)
        {
            // Parsed first; the same id goes into the event, the log line and every transaction.
            var assetId = _deviceRequestHeaderParser.GetAssetIdFromRequestHeaders(Request.Headers);
            // Set before the helper is created, overwriting any DeviceId the app posted, so the
            // helper logs this device.
            jobEvent.DeviceId = assetId.ToString();
            var statisticsDataHelper = _statisticsDataHelper(jobEvent);
            // The posted token string is sent unchanged inside an AccessToken object.
            var accessToken = new Evritro.Rest.AccessToken { AccessToken = jobEvent.AccessToken };

            // The application name decides the transaction type and must match a name of Constants exactly.
            var applicationName = jobEvent.JobStatisticsData?.JobInfo?.ApplicationName;
            // A missing JobStatisticsData or JobInfo gives a null name, which is logged as
            // unknown.
            switch (applicationName)
            {
                // The copy app and the open-from-storage apps count printed sheets, so they share
                // the copy translation.
                case Constants.CopyApp:
                case Constants.OpenFromUsb:
                case Constants.OpenFromDeviceMemory:
                {
                    var copyJob = statisticsDataHelper.TranslateToCopyJob();
                    // The helper adds a back page for each duplex sheet, so a set of 2 duplex
                    // sheets gives 4 pages in these counts.
                    await _sppJobsService.TransactCopyJobAsync(accessToken, new CopyTransaction
                        { AssetId = assetId, Counts = copyJob.CopyJobCounts, Duplex = copyJob.Duplex, PaperSize = copyJob.PaperSize });
                    break;
                }

                // Scan apps count scanned sides rather than printed sheets.
                case Constants.EmailApp:
                case Constants.FolderApp:
                case Constants.SaveToDeviceMemory:
                case Constants.SaveToUsbApp:
                {
                    var scanJob = statisticsDataHelper.TranslateToScanJob();
                    // The scan summary reuses ICopyJob, so its counts are read from CopyJobCounts.
                    await _sppJobsService.TransactScanJobAsync(accessToken, new ScanTransaction
                        { AssetId = assetId, Counts = scanJob.CopyJobCounts, Duplex = scanJob.Duplex, PaperSize = scanJob.PaperSize });
                    break;
                }

                // Every fax variant goes through one translation, whose pages are all simplex and
                // mono.
                case Constants.LanFax:
                case Constants.InternetFax:
                case Constants.AnalogSendFax:
                case Constants.SendFaxApp:
                {
                    // Fax statistics carry no duplex or paper size, so fixed values are sent.
                    var faxJob = statisticsDataHelper.TranslateToFaxJob();
                    await _sppJobsService.TransactFaxJobAsync(accessToken, new FaxTransaction
                        { AssetId = assetId, Counts = faxJob.FaxJobCounts, Duplex = false, PaperSize = "" });
                    break;
                }

                // The unknown name is logged and still answered with 200, so the app is sent no
                // error.
                default:
                    _logger.Runtime.Log(Vendor.HpWorkpath, $"[HpWorkpathJobTrackingController.PostJobData] Unknown job type {applicationName} from {assetId}.");
                    break;
            }

            return Request.CreateResponse(HttpStatusCode.OK);
        }
    }
}
