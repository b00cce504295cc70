/*
 * Turns a device job log into a job event and hands it to the tracking controller. SubmitJobLog
 * first checks that a session exists for the asset. It then asks the factory for an event built
 * from the log type, job log and asset id, and passes a non-null event to ProcessBeaconData.
 * Because the method is async void, callers regain control at the first await and cannot see when
 * it finishes or whether it failed. All exceptions are caught and logged, and a missing session or
 * a null event is logged and dropped.
 */
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;
using Mps.Client.Mfp.Toshiba.JobTracking.Interfaces;
using Mps.Client.Mfp.Toshiba.Notification.Interface;
using ElteLix.Mps.Client.Mfp.Constants;
using LogMessageVendorId = ElteLix.Mps.Client.Mfp.Constants.Vendor;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Toshiba.Sdk.EventService;
using Toshiba.Sdk.Interfaces;

namespace Mps.Client.Mfp.Toshiba.Notification.Implementation
{
    public class ToshibaJobAccountingHelper : IToshibaJobAccountingHelper
    {
        private readonly ILogProvider _logger;
        private readonly IToshibaTrackingController _toshibaTrackingController;
        private readonly ISessionService _sessionService;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly IToshibaJobEventFactory _toshibaJobEventFactory;


        public ToshibaJobAccountingHelper(ILogProvider logger, ISessionService sessionService, IToshibaTrackingController toshibaTrackingController, IToshibaSdkService toshibaSdkService, ISppSettingsService sppSettingsService, IToshibaJobEventFactory toshibaJobEventFactory)
        {
            _logger = logger;
            _sessionService = sessionService;
            _toshibaTrackingController = toshibaTrackingController;
            _sppSettingsService = sppSettingsService;
            _toshibaJobEventFactory = toshibaJobEventFactory;
        }

        /// <summary>
        /// The logType is the name of the SDK log event, as passed by
        /// EventReceiver.logEventNotification.
        /// </summary>
        public async void SubmitJobLog(Guid assetId, string logType, jobLogType jobLog)
        {
            const string methodName = nameof(ToshibaJobAccountingHelper) + "." + nameof(SubmitJobLog);
            try
            {
                // The session is only checked for null and is not used after that. This lookup
                // blocks, while the later steps are awaited.
                var session = _sessionService.GetSessionAsync(assetId).GetAwaiter().GetResult();
                if (session == null)
                {
                    _logger.Runtime.LogError(LogMessageVendorId.Toshiba, $"[{methodName}] session for device with asset Id {assetId} not found.");
                    return;
                }
                
                // A null result means the factory built no trackable event; the else branch logs
                // it instead of processing it.
                var jobEvent = await _toshibaJobEventFactory.GetToshibaJobEvent(logType, jobLog, assetId);
                if (jobEvent != null)
                {
                    await _toshibaTrackingController.ProcessBeaconData(assetId, jobEvent);
                }
                else
                {
                    _logger.Runtime.LogError(LogMessageVendorId.Toshiba, $"[{nameof(ToshibaJobAccountingHelper)}.{nameof(SubmitJobLog)}] called with jobEvent object null");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is written to the log, not the exception object, so
                // the stack trace is not recorded.
                _logger.Runtime.LogError(LogMessageVendorId.Toshiba, $"[{nameof(ToshibaJobAccountingHelper)}.{nameof(SubmitJobLog)}] called with " + ex.Message);
            }
        }
    }
}
