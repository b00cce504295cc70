/*
 * Turns device charge-notify events into billing transactions for copy, print, scan and fax jobs.
 * QueueJob checks that the event's MfpNode is an asset id GUID, looks up the session, puts the
 * event on a queue and starts a background task. That task waits for an event, drops it when the
 * same MAC address last reported the same job id, and resolves an access token. It then posts one
 * transaction per translated job. After copy jobs, when job costing is on but copies are no longer
 * available, the user's session is cleared and an unlocked device is locked.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Evritro.Rest;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Model;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation;
public class JobProcessor : IJobProcessor
{
    private readonly ILogProvider _logger;
    private readonly ISppJobsService _sppJobsService;
    private readonly ISessionService _sessionService;
    private readonly ICustomerContextHelper _customerContextHelper;
    private readonly IUserMapper _userMapper;
    private readonly IUserMetadataCacheHandler _userMetadataCacheHandler;
    private readonly ICustomerIdResolver _customerIdResolver;
    private readonly IUserBillingService _userBillingService;
    private readonly IKmDeviceManager _deviceManager;
    /// <summary>
    /// Each logout calls this factory for a new IKmDevice, which LogoutUserFromDeviceAsync fills
    /// with IP, password and MAC before locking it.
    /// </summary>
    private readonly Func<IKmDevice> _kmDeviceFactory;
    private readonly ISppSettingsService _sppSettingsService;

    /// <summary>
    /// Events waiting for a background task. Each QueueJob call adds one event and starts one task,
    /// but a task takes whatever event is at the head, so events and tasks match by count, not by
    /// job id.
    /// </summary>
    private ConcurrentQueue<ChargeNotifyEventArgs> _jobNotifications = new ConcurrentQueue<ChargeNotifyEventArgs>();
    /// <summary>
    /// Keeps only the last job id seen for each device MAC address. A repeat is caught only when no
    /// other job from that MAC came in between. Example: MAC M sends job 7 and then 7 again, and
    /// the second is ignored; 7, 8, 7 gives three processed events.
    /// </summary>
    private Dictionary<string, string> _recentJobs = new Dictionary<string, string>();
    /// <summary>
    /// Both locks are static and so are shared by every JobProcessor instance, while the queue and
    /// map belong to each instance. Lock guards _jobNotifications and RecentJobsLock guards
    /// _recentJobs.
    /// </summary>
    private static readonly object Lock = new object();
    private static readonly object RecentJobsLock = new object();

    public JobProcessor(ILogProvider logger, ISppJobsService sppJobsService, ISessionService sessionService,
        ICustomerContextHelper customerContextHelper, IUserMapper userMapper,
        IUserMetadataCacheHandler userMetadataCacheHandler, ICustomerIdResolver customerIdResolver,
        IUserBillingService userBillingService, IKmDeviceManager deviceManager, Func<IKmDevice> kmDeviceFactory, ISppSettingsService sppSettingsService)
    {
        _logger = logger;
        _sppJobsService = sppJobsService;
        _sessionService = sessionService;
        _customerContextHelper = customerContextHelper;
        _userMapper = userMapper;
        _userMetadataCacheHandler = userMetadataCacheHandler;
        _customerIdResolver = customerIdResolver;
        _userBillingService = userBillingService;
        _deviceManager = deviceManager;
        _kmDeviceFactory = kmDeviceFactory;
        _sppSettingsService = sppSettingsService;
    }

    /// <summary>
    /// Returns true once the event is queued and a processing task is started. Returns false when
    /// MfpNode is not a GUID or when any step throws, such as a failed session lookup. It blocks
    /// synchronously on the async session lookup.
    /// </summary>
    public bool QueueJob(ChargeNotifyEventArgs chargeNotifyEvent)
    {
        try
        {
            _logger.Runtime.Log(Vendor.OEM, "[JobProcessor.QueueJob]");
            if (Guid.TryParse(chargeNotifyEvent.Request.MfpNode, out Guid assetId))
            {
                ISession session = _sessionService.GetSessionAsync(assetId).GetAwaiter().GetResult();

                // The session must carry Device and User here, or the dereference throws and the
                // method returns false without queuing.
                using (_customerContextHelper.BeginCustomerContext(session.CustomerId, session.Device.AssetId.ToString(), session.User.UserId))
                {
                    _logger.Runtime.Log(Vendor.OEM, "[JobProcessor.QueueJob] Queuing job.");
                    lock (Lock)
                    {
                        _jobNotifications.Enqueue(chargeNotifyEvent);
                    }
                    // The task is not awaited, so its errors are logged inside
                    // ProcessChargeNotifyEventAsync. The job id passed in is only used in log
                    // messages.
                    Task.Run(() => ProcessChargeNotifyEventAsync(chargeNotifyEvent.Request.Job.JobID));
                    return true;
                }
            }

            _logger.Runtime.LogError(Vendor.OEM, "[JobProcessor.QueueJob] MfpNode value is not valid assetId.");
            return false;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.OEM, e, "Exception caught in [JobProcessor.QueueJob]");
            return false;
        }
    }

    /// <summary>
    /// Retrieves the access token from the current user
    /// </summary>
    /// <param name="assetId">The MFP Assetid of the KM device</param>
    /// <returns>The User's AccessToken or null</returns>
    private async Task<AccessToken> GetCurrentUsersAccessToken(Guid assetId)
    {
        try
        {
            ISession session = await _sessionService.GetSessionAsync(assetId);
            return session.User.AccessToken;
        }
        catch (Exception e)
        {
            _logger.Runtime.LogError(Vendor.OEM, e, string.Format("Exception caught in [JobProcessor.GetCurrentUsersAccessToken] while retrieving session for asset {0}", assetId));
        }

        // Reached only when the session lookup or the User access throws. Callers treat a null
        // token as missing and stop.
        return null;
    }

    /// <summary>
    /// jobId only appears in log text; the event handled is whatever TryDequeue returns. The loop
    /// makes at most 25 attempts. While the queue is empty it waits 1000 ms per attempt and logs
    /// once, at the 25th. A successful dequeue sets count to 25, so each call processes exactly one
    /// event. Every exit on bad data uses return, which ends the task.
    /// </summary>
    private async Task ProcessChargeNotifyEventAsync(object jobId)
    {
        try
        {
            _logger.Runtime.Log(Vendor.OEM, string.Format("[JobProcessor.ProcessChargeNotifyEvent] Parsing data for jobId: {0}", jobId));
            int count = 0;
            bool jobAvailable;
            do
            {
                count++;
                ChargeNotifyEventArgs chargeNotifyEvent;
                lock (Lock)
                {
                    // Dequeuing under Lock pairs with the Enqueue in QueueJob.
                    jobAvailable = _jobNotifications.TryDequeue(out chargeNotifyEvent);
                }

                if (!jobAvailable)
                {
                    await Task.Delay(1000);
                    if (count == 25)
                    {
                        _logger.Runtime.LogError(Vendor.OEM, string.Format("[JobProcessor.ProcessChargeNotifyEvent] invoked by jobId {0} but no jobs were found in the queue.", jobId));
                    }

                    continue;
                }
                // A missing UserID ends the task without retrying, and the dequeued event is
                // discarded.
                if (chargeNotifyEvent.Request.UserID == null)
                {
                    _logger.Runtime.LogError(Vendor.OEM, string.Format("[JobProcessor.ProcessChargeNotifyEvent] invoked by jobId {0}. Ignoring because some or all of the charge notify event is null.", jobId));
                    return;
                }

                // jobID's could be repeated. To avoid processing duplicates.
                // being extra safe. saving in list and checking if the same MAC has the same JobID then the event is ignored.
                lock (RecentJobsLock)
                {
                    // The check and the update happen under one lock, so two tasks with the same
                    // MAC and job id cannot both pass.
                    if (_recentJobs.ContainsKey(chargeNotifyEvent.MacAddress)
                        && _recentJobs[chargeNotifyEvent.MacAddress].Equals(chargeNotifyEvent.Request.Job.JobID))
                    {
                        _logger.Runtime.LogError(Vendor.OEM, string.Format("[JobProcessor.ProcessChargeNotifyEvent] jobId {0} already processed, event will be ignored.", jobId));
                        return;
                    }

                    // The id is recorded before any transaction is sent. If a later step fails,
                    // the same job id from this MAC is still ignored next time.
                    _recentJobs[chargeNotifyEvent.MacAddress] = chargeNotifyEvent.Request.Job.JobID;
                }

                // Ends the loop after this event. The while condition would also stop, because
                // jobAvailable is true.
                count = 25;
                ChargeNotifyEventHelper cneh = new ChargeNotifyEventHelper(_logger, chargeNotifyEvent);

                AccessToken accessToken;

                if (Guid.TryParse(chargeNotifyEvent.Request.MfpNode, out Guid assetId))
                {
                    // The first AnyParameter entry must parse as an integer; its value is
                    // discarded. Otherwise the event is dropped after logging the access-token
                    // message.
                    if (!int.TryParse(chargeNotifyEvent.Request.BaseObject.AnyParameterList.AnyParameter[0], out _))
                    {
                        _logger.Runtime.LogError(Vendor.OEM, string.Format("[JobProcessor.ProcessChargeNotifyEvent] AccessToken associated with asset id {0} is not set. Transaction failure expected.", assetId));
                        return;
                    }

                    // Scan and copy jobs take the token from cached accounting metadata for this
                    // customer, asset and user. Print and fax use the token of the user in the
                    // device session.
                    if (chargeNotifyEvent.Request.Job.Type == NotifyJobType.Scan ||
                        chargeNotifyEvent.Request.Job.Type == NotifyJobType.Copy)
                    {
                        Guid customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId);
                        UserAccountingMetadata metadata = _userMetadataCacheHandler.GetUserAccountingMetadataFromCache(customerId, assetId, chargeNotifyEvent.Request.UserID);

                        accessToken = new AccessToken();
                        accessToken.AccessToken = metadata.AccessToken;
                    }
                    else
                    {
                        accessToken = await GetCurrentUsersAccessToken(assetId);
                    }

                    // The null-conditional covers both a null token from
                    // GetCurrentUsersAccessToken and an empty token string.
                    if (string.IsNullOrEmpty(accessToken?.AccessToken))
                    {
                        _logger.Runtime.LogError(Vendor.OEM, string.Format("[JobProcessor.ProcessChargeNotifyEvent] AccessToken associated with asset id {0} is not set. Transaction failure expected.", assetId));
                        return;
                    }
                }
                else
                {
                    _logger.Runtime.LogError(Vendor.OEM, "[JobProcessor.ProcessChargeNotifyEvent] MfpNode value is not valid assetId.");
                    return;
                }

                // Job types not listed here send nothing.
                switch (chargeNotifyEvent.Request.Job.Type)
                {
                    case NotifyJobType.Copy:
                        // Posts one CopyTransaction per translated copy job, one after another. An
                        // exception in any post skips the remaining posts and the billing check,
                        // and it reaches the outer catch.
                        List<IMpsJob> copyJobs =  cneh.TranslateToBeaconCopyJobs();
                        foreach (IMpsJob copyJob in copyJobs)
                        {
                            CopyTransaction copyTransaction = new CopyTransaction()
                            {
                                AssetId = assetId,
                                Counts = copyJob.JobCounts,
                                Duplex = copyJob.Duplex,
                                PaperSize = copyJob.PaperSize
                            };
                            await _sppJobsService.TransactCopyJobAsync(accessToken, copyTransaction);
                        }

                        // Errors from the billing check and logout are logged here and do not
                        // reach the outer handler; the copy transactions above have already been
                        // sent.
                        try
                        {
                            Guid customerId = await _customerIdResolver.CustomerIdFromAssetIdAsync(assetId);
                            bool jobCostingEnabled = await _sppSettingsService.GetJobCostingEnabledAsync(customerId);
                            if (!jobCostingEnabled)
                            {
                                _logger.Runtime.LogVerbose(Vendor.OEM,
                                    $"[JobProcessor.ProcessChargeNotifyEvent] Billing is disabled for customer {customerId}. Skipping copy-availability/logout checks.");
                                // This break leaves the switch, so processing of this event ends.
                                break;
                            }

                            var paymentModel = await _userBillingService.GetSelectedPayment(accessToken);
                            bool copyAvailable = paymentModel.CopyAvailable;

                            _logger.Runtime.LogVerbose(Vendor.OEM,
                                "[JobProcessor.ProcessChargeNotifyEvent] Post-copy billing state for user " +
                                chargeNotifyEvent.Request.UserID + ": " +
                                $"jobCostingEnabled={jobCostingEnabled}, copyAvailable={copyAvailable}.");

                            // jobCostingEnabled is already true at this point, so copyAvailable
                            // alone decides. True keeps the user logged in and false leads to
                            // logout.
                            if (jobCostingEnabled && copyAvailable)
                            {
                                break;
                            }

                            _logger.Runtime.LogVerbose(Vendor.OEM,
                                "[JobProcessor.ProcessChargeNotifyEvent] Copy restricted after copy job for user " +
                                chargeNotifyEvent.Request.UserID + ". Initiating logout.");

                            // A logout failure is logged on its own with the user id, separately
                            // from the general billing-check error.
                            try
                            {
                                await LogoutUserFromDeviceAsync(chargeNotifyEvent.IPAddress, assetId);
                            }
                            catch (Exception ex)
                            {
                                _logger.Runtime.LogError(Vendor.OEM, ex,
                                    "[JobProcessor.ProcessChargeNotifyEvent] Failed to logout user " +
                                    chargeNotifyEvent.Request.UserID + " after copy job.");
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.Runtime.LogError(Vendor.OEM,
                                "[JobProcessor.ProcessChargeNotifyEvent] exception caught: " + ex.Message);
                        }
                        break;
                    case NotifyJobType.Print:
                        // Print jobs go through the copy transaction call, with one
                        // CopyTransaction per translated print job.
                        List<IMpsJob> printJobs =  cneh.TranslateToBeaconPrintJobs();
                        foreach (IMpsJob printJob in printJobs)
                        {
                            CopyTransaction printTransaction = new CopyTransaction()
                            {
                                AssetId = assetId,
                                Counts = printJob.JobCounts,
                                Duplex = printJob.Duplex,
                                PaperSize = printJob.PaperSize
                            };
                            await _sppJobsService.TransactCopyJobAsync(accessToken, printTransaction);
                        }
                        break;
                    case NotifyJobType.Scan:
                        // A scan yields a single job and a single transaction.
                        MpsJob scanJob = cneh.TranslateToBeaconScanJob();
                        ScanTransaction scanTransaction = new ScanTransaction()
                        {
                            AssetId = assetId,
                            Counts = scanJob.JobCounts,
                            Duplex = scanJob.Duplex,
                            PaperSize = scanJob.PaperSize
                        };
                        await _sppJobsService.TransactScanJobAsync(accessToken, scanTransaction);
                        break;
                    case NotifyJobType.Fax:
                        MpsJob faxJob = cneh.TranslateToBeaconFaxJob();
                        // Fax transactions always send simplex and an empty paper size, whatever
                        // the translated job holds.
                        FaxTransaction faxTransaction = new FaxTransaction()
                        {
                            AssetId = assetId,
                            Counts = faxJob.JobCounts,
                            Duplex = false,
                            PaperSize = ""
                        };

                        await _sppJobsService.TransactFaxJobAsync(accessToken, faxTransaction);
                        break;
                }

                chargeNotifyEvent = null;
            } while (!jobAvailable && count < 25);
        }
        catch (Exception e)
        {
            // QueueJob does not await this task, so this handler is where its remaining exceptions
            // get recorded.
            _logger.Runtime.LogError(Vendor.OEM, e, "Exception caught in [JobProcessor.ProcessChargeNotifyEvent]");
        }
    }

    /// <summary>
    /// First clears the stored user from the asset's session. Then, for an unlocked KM device, it
    /// locks the device using the event's IP and the session's device password and MAC. The session
    /// stays cleared even when conversion fails or the device is already locked.
    /// </summary>
    private async Task LogoutUserFromDeviceAsync(string deviceIpAddress, Guid assetId)
    {
        ISession session = await _sessionService.RemoveUserDataAndSaveSessionAsync(assetId);
        // The returned session must still carry Device and User, which the customer context below
        // needs.
        if (session == null || session.Device == null || session.User == null)
        {
            _logger.Runtime.LogError(Vendor.OEM,
                $"[JobProcessor.LogoutUserFromDeviceAsync] Failed to clear Evritro session for asset {assetId}. Session, Device or User property was null.");
            return;
        }

        using (_customerContextHelper.BeginCustomerContext(session.CustomerId, session.Device.AssetId.ToString(),
                   session.User.UserId))
        {
            // A null result means the session is not a KM session, and the device is left
            // untouched.
            KmSession kmSession = KmSession.Convert(session);
            if (kmSession == null)
            {
                _logger.Runtime.LogError(Vendor.OEM,
                    $"[JobProcessor.LogoutUserFromDeviceAsync] Failed to clear Evritro session for asset {assetId}. Session was not a KM session.");
                return;
            }

            IKmDevice kmDevice = _kmDeviceFactory();
            kmDevice.IpAddress = deviceIpAddress;
            kmDevice.Password = kmSession.DevicePassword;
            kmDevice.MacAddress = kmSession.Device.MACAddress;

            // A device that is not unlocked needs no lock call; clearing the session is enough.
            if (!kmSession.IsUnlocked)
            {
                _logger.Runtime.LogVerbose(Vendor.OEM,
                    $"[JobProcessor.LogoutUserFromDeviceAsync] Cleared Evritro session for asset {assetId}. Device was not unlocked.");
                return;
            }

            // clearUserDataOnLockFailure is passed as true. The result only decides which message
            // is logged.
            if (await _deviceManager.Lock(kmDevice, assetId, clearUserDataOnLockFailure: true))
            {
                _logger.Runtime.LogVerbose(Vendor.OEM,
                    $"[JobProcessor.LogoutUserFromDeviceAsync] Cleared Evritro session and locked device for asset {assetId}.");
            }
            else
            {
                _logger.Runtime.LogError(Vendor.OEM,
                    $"[JobProcessor.LogoutUserFromDeviceAsync] Cleared Evritro session but failed to lock device for asset {assetId}.");
            }
        }
    }
}
