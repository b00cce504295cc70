/*
 * Turns a device job log of a named log type into a ToshibaJobEvent holding job data and one page
 * event per page. GetToshibaJobEvent picks a builder from the log type string, and each builder
 * converts only the first entry of its log, creating objects through the injected factory
 * delegates. Each builder also resolves a user name and access token from the asset's session.
 * Scan jobs match a user by workflow id in the session's user metadata, and copy jobs match by the
 * log's user name; both fall back to the session user when nothing matches. Fax-sent jobs take the
 * session user directly.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Toshiba.JobTracking.Implementation;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Toshiba.Sdk.EventService;

namespace Mps.Client.Mfp.Toshiba.Notification.Implementation
{
    public class ToshibaJobEventFactory : Interface.IToshibaJobEventFactory
    {
        /// <summary>
        /// Values of logType that select a builder in GetToshibaJobEvent; copy logs are selected by
        /// the value "Print".
        /// </summary>
        private const string JobTypeScan = "Scan";
        private const string JobTypeCopy = "Print";
        private const string JobTypeFaxSent = "FaxSent";
        private const string JobTypeFaxReception = "FaxReception";
        /// <summary>
        /// Keys inside each user's metadata dictionary: JobList holds a comma-separated list of
        /// workflow ids, while Username and AccessToken are the values returned for the matched
        /// user.
        /// </summary>
        private const string JobList = "JobList";
        private const string Username = "Username";
        private const string AccessToken = "AccessToken";

        /// <summary>
        /// Each delegate is invoked whenever the builders need a new object of its type, which
        /// happens once per event and once per page.
        /// </summary>
        public ToshibaJobEventFactory(
            Func<IList<PageEvent>> pageEvents, 
            Func<JobData> jobData,
            Func<JobInnerData> jobInnerData,
            Func<ToshibaJobEvent> jobEvent,
            Func<PageEvent> pageEvent,
            Func<JobDataScanningInfo> jobDataScanningInfo,
            Func<JobDataPrintingInfo> jobDataPrintingInfo,
            Func<JobDataFaxingInfo> jobDataFaxingInfo,
            ICustomerIdResolver customerIdResolver,
            ISessionService sessionService)
        {
            _pageEventsFactory = pageEvents;
            _jobDataFactory = jobData;
            _jobInnerDataFactory = jobInnerData;
            _jobEventFactory = jobEvent;
            _pageEventFactory = pageEvent;
            _jobDataScanningInfoFactory = jobDataScanningInfo;
            _jobDataPrintingInfoFactory = jobDataPrintingInfo;
            _jobDataFaxingInfoFactory = jobDataFaxingInfo;
            _customerIdResolver = customerIdResolver;
            _sessionService = sessionService;
        }

        /// <summary>
        /// Only element [0] of the matching log's entries is converted. The result is null for
        /// FaxReception, for any unknown log type, and for copy or fax-sent logs whose log section
        /// is null.
        /// </summary>
        public async Task<ToshibaJobEvent> GetToshibaJobEvent(string logType, jobLogType jobLog, Guid assetId)
        {
            ToshibaJobEvent toshibaJobEvent = null;

            switch (logType)
            {
                case JobTypeScan:
                    toshibaJobEvent = await GetScanJob(jobLog.ScanLog.ScanLogEntry[0], assetId);
                    break;
                case JobTypeCopy:
                    // A missing copy log leaves the result null instead of building an event.
                    if (jobLog.CopyLog != null)
                    toshibaJobEvent = await GetCopyJob(jobLog.CopyLog.CopyLogEntry[0], assetId);
                    
                    break;
                case JobTypeFaxSent:
                    // The fax-sent log sits under FaxLog, and a null FaxSentLog leaves the result
                    // null.
                    if (jobLog.FaxLog.FaxSentLog != null)
                    toshibaJobEvent = await GetFaxSentJob(jobLog.FaxLog.FaxSentLog.FaxSentLogEntry[0], assetId);

                    break;
                case JobTypeFaxReception:
                    break;
                default:
                    toshibaJobEvent = null;
                    break;
            }

            return toshibaJobEvent;
        }

        /// <summary>
        /// Builds a scan event in which ScannedCount and the number of page events both come from
        /// OriginalPages; for example, 3 original pages give ScannedCount 3 and three page events
        /// with Count 1 each. CountType is 1 here, 0 for copy pages and 3 for fax pages.
        /// </summary>
        private async Task<ToshibaJobEvent> GetScanJob(scanLogEntryType scanLogEntry, Guid assetId)
        {
            var jobEvent = _jobEventFactory();
            var (accessToken, userId) = 
                await UpdateJobEventAndUserIdForScan(assetId, scanLogEntry);
            
            jobEvent.AccessToken = accessToken;

            var jobDataScanningInfo  = _jobDataScanningInfoFactory();
            jobDataScanningInfo.ScannedCount = scanLogEntry.OriginalPages;

            var jobInnerData = _jobInnerDataFactory();
            jobInnerData.ScanningInfo = jobDataScanningInfo;

            var jobData = _jobDataFactory();
            jobData.Id = scanLogEntry.Id.ToString();
            jobData.Date = scanLogEntry.RegisteredTime;
            jobData.Data = jobInnerData;
            jobEvent.JobData = jobData;

            IList<PageEvent> pageEvents = new List<PageEvent>();
            // A zero or negative OriginalPages yields an empty page list.
            for (int i = 0; i < scanLogEntry.OriginalPages; ++i)
            {
                var pageEvent = _pageEventFactory();
                // Only the first element of ColorMode, DuplexMode and OriginalSize is used, and it
                // is applied to every page; a null OriginalSize yields an empty paper size.
                pageEvent.ColorMode = scanLogEntry.ColorMode[0].ToString();
                pageEvent.Count = 1;
                pageEvent.CountType = 1;
                pageEvent.DuplexMode = scanLogEntry.DuplexMode[0].ToString();
                pageEvent.PaperKind = string.Empty;
                pageEvent.PaperSize =
                   scanLogEntry.OriginalSize != null ? scanLogEntry.OriginalSize[0].ToString() : string.Empty;
                pageEvent.SendCount = 0;
                pageEvent.SendTime = 0;
                pageEvent.UserId = userId;

                pageEvents.Add(pageEvent);
            }

            jobEvent.PageEvents = pageEvents;
            return jobEvent;
        }

        /// <summary>
        /// Returns (accessToken, userName). It picks the first metadata entry whose JobList, split
        /// on commas and trimmed, contains the scan's WorkflowId; for example, JobList "a, b"
        /// matches workflow "b". Without a match it uses the session user, and if the session is
        /// null both values stay empty strings.
        /// </summary>
        private async Task<(string, string)> UpdateJobEventAndUserIdForScan(Guid assetId, scanLogEntryType scanLogEntryType)
        {
            var loggedInUserId = string.Empty;
            var accessToken = string.Empty;

            var session = await _sessionService.GetSessionAsync(assetId);
            var toshibaSession = ToshibaSession.Convert(session);
            var usersMetadataInfo = toshibaSession.UserMetaDataInformation;

            var matchingUser = usersMetadataInfo
                .FirstOrDefault(u => u.Value.ContainsKey(JobList) && u.Value[JobList].Split(',').Select(j => j.Trim()).ToList().Contains(scanLogEntryType.WorkflowId));

            // FirstOrDefault on the dictionary yields a default pair whose Key is null when
            // nothing matches.
            if (matchingUser.Key != null)
            {
                loggedInUserId = matchingUser.Value[Username];
                accessToken = matchingUser.Value[AccessToken];
                return (accessToken, loggedInUserId);
            }

            if (session != null)
            {
                loggedInUserId = session.User.Username;
                // A null AccessTokenResponse or a null token gives a null access token rather than
                // an empty string.
                accessToken = ((AccessTokenResponse)session.User.AccessToken)?.AccessToken?.ToString();
            }
            return (accessToken, loggedInUserId);
        }

        /// <summary>
        /// Copy events carry both scanning info, from OriginalPages, and printing info, from Sets,
        /// TotalPapers and CatchTray. The page events, however, come from PrintedPages, so
        /// ScannedCount and the page count can differ.
        /// </summary>
        private async Task<ToshibaJobEvent> GetCopyJob(copyLogEntryType copyLogEntry, Guid assetId)
        {
            ToshibaJobEvent jobEvent = _jobEventFactory();
            var (accessToken, userId) = 
                await UpdateJobEventAndUserIdForCopy(assetId, copyLogEntry);

            jobEvent.AccessToken = accessToken;
            IList<PageEvent> pageEvents = new List<PageEvent>();

            // The loop runs once per printed page and each event's Count is 1, so the total page
            // count is PrintedPages.
            for (int i = 0; i < copyLogEntry.PrintedPages; ++i)
            {
                var pageEvent = _pageEventFactory();
                pageEvent.ColorMode = copyLogEntry.ColorMode[0].ToString();
                pageEvent.Count = 1;
                pageEvent.CountType = 0;
                pageEvent.DuplexMode = copyLogEntry.DuplexMode[0].ToString();
                // Unlike scan pages, paper kind and size come from the first PaperType and
                // PaperSize entries of the log.
                pageEvent.PaperKind = copyLogEntry.PaperType[0];
                pageEvent.PaperSize = copyLogEntry.PaperSize[0];
                pageEvent.SendCount = 0;
                pageEvent.SendTime = 0;
                pageEvent.UserId = userId;

                pageEvents.Add(pageEvent);
            }

            jobEvent.PageEvents = pageEvents;

            var jobDataScanningInfo  = _jobDataScanningInfoFactory();
            jobDataScanningInfo.ScannedCount = copyLogEntry.OriginalPages;

            var jobInnerData = _jobInnerDataFactory();
            jobInnerData.ScanningInfo = jobDataScanningInfo;

            var jobDataPrintingInfo = _jobDataPrintingInfoFactory();
            jobDataPrintingInfo.PrintedCopies = copyLogEntry.Sets;
            jobDataPrintingInfo.TotalSheets = copyLogEntry.TotalPapers;
            jobDataPrintingInfo.TrayInUse = copyLogEntry.CatchTray;

            jobInnerData.PrintingInfo = jobDataPrintingInfo;

            var jobData = _jobDataFactory();
            jobData.Id = copyLogEntry.Id.ToString();
            jobData.Date = copyLogEntry.RegisteredTime;
            jobData.Data = jobInnerData;
            jobEvent.JobData = jobData;
            return jobEvent;
        }

        /// <summary>
        /// Matches the copy log's BasicInfo.UserName against metadata keys with the part from '@'
        /// onward dropped. A match returns that user's stored Username and AccessToken; otherwise
        /// the session user is used, as in the scan path.
        /// </summary>
        private async Task<(string, string)> UpdateJobEventAndUserIdForCopy(Guid assetId, copyLogEntryType copyLogEntry)
        {
            var loggedInUserId = string.Empty;
            var accessToken = string.Empty;

            var session = await _sessionService.GetSessionAsync(assetId);
            var toshibaSession = ToshibaSession.Convert(session);
            var usersMetadataInfo = toshibaSession.UserMetaDataInformation;

            if (copyLogEntry.BasicInfo.UserName != null)
            {
                var userData = GetValueByUsername(copyLogEntry.BasicInfo.UserName, usersMetadataInfo);
                if (userData != null)
                {
                    loggedInUserId = userData[Username];
                    accessToken = userData[AccessToken];
                    return (accessToken, loggedInUserId);
                }
            }

            if (session != null)
            {
                loggedInUserId = session.User.Username;
                accessToken = ((AccessTokenResponse)session.User.AccessToken)?.AccessToken?.ToString();
            }
            return (accessToken, loggedInUserId);
        }

        /// <summary>
        /// Compares the part of each key before the first '@' with username, so key "abc@x" matches
        /// "abc". The loop does not stop at a match: when several keys share that part, the last
        /// one enumerated is returned. With no match, the default pair's Value, which is null, is
        /// returned.
        /// </summary>
        private ConcurrentDictionary<string, string> GetValueByUsername(string username, 
            ConcurrentDictionary<string, ConcurrentDictionary<string, string>> usersMetadataInfo)
        {
            var matchingPair = new KeyValuePair<string, ConcurrentDictionary<string, string>>();
            foreach (var pair in usersMetadataInfo)
            {
                var key = pair.Key.Split('@')[0];
                if (key == username)
                {
                    matchingPair = pair;
                }
            }
            
            return matchingPair.Value;
        }

        /// <summary>
        /// Fax-sent events use the session user and its access token, with no metadata lookup.
        /// FaxCount and the number of page events both come from OriginalPages, and the page events
        /// set no ColorMode or DuplexMode.
        /// </summary>
        private async Task<ToshibaJobEvent> GetFaxSentJob(faxSentLogEntryType faxSentLogEntry, Guid assetId)
        {
            var jobEvent = _jobEventFactory();
            var session = await _sessionService.GetSessionAsync(assetId);
            var userId = session.User.Username;
            jobEvent.AccessToken = ((AccessTokenResponse)session.User.AccessToken).AccessToken;

            var jobDataFaxingInfo = _jobDataFaxingInfoFactory();
            jobDataFaxingInfo.FaxCount = faxSentLogEntry.OriginalPages;
            jobDataFaxingInfo.FaxResolution = faxSentLogEntry.Resolution;
            jobDataFaxingInfo.FaxNumber = faxSentLogEntry.ReceptionNumber;
            jobDataFaxingInfo.ReferenceNumber = faxSentLogEntry.Number;
            jobDataFaxingInfo.Recipient = faxSentLogEntry.To;

            var jobInnerData = _jobInnerDataFactory();
            jobInnerData.FaxingInfo = jobDataFaxingInfo;

            var jobData = _jobDataFactory();
            jobData.Id = faxSentLogEntry.Id.ToString();
            jobData.Date = faxSentLogEntry.RegisteredTime;
            jobData.Data = jobInnerData;
            jobEvent.JobData = jobData;

            IList<PageEvent> pageEvents = new List<PageEvent>();
            for (int i = 0; i < faxSentLogEntry.OriginalPages; ++i)
            {
                var pageEvent = _pageEventFactory();
                pageEvent.Count = 1;
                pageEvent.CountType = 3;
                pageEvent.PaperKind = string.Empty;
                pageEvent.PaperSize =
                    faxSentLogEntry.OriginalSize != null ? faxSentLogEntry.OriginalSize[0] : string.Empty;
                pageEvent.SendCount = 0;
                pageEvent.SendTime = 0;
                pageEvent.UserId = userId;

                pageEvents.Add(pageEvent);
            }

            jobEvent.PageEvents = pageEvents;
            return jobEvent;
        }

        /// <summary>
        /// Factory delegates supplied by the constructor; each call yields an object for the
        /// builders to fill in.
        /// </summary>
        private readonly Func<IList<PageEvent>> _pageEventsFactory;  
        private readonly Func<JobData> _jobDataFactory;
        private readonly Func<JobInnerData> _jobInnerDataFactory;
        private readonly Func<ToshibaJobEvent> _jobEventFactory;
        private readonly Func<PageEvent> _pageEventFactory;
        private readonly Func<JobDataScanningInfo> _jobDataScanningInfoFactory;
        private readonly Func<JobDataPrintingInfo> _jobDataPrintingInfoFactory;

        private readonly Func<JobDataFaxingInfo> _jobDataFaxingInfoFactory;
        
        private readonly ICustomerIdResolver _customerIdResolver;
        /// <summary>
        /// Source of the per-asset session whose user and user metadata the builders read.
        /// </summary>
        private readonly ISessionService _sessionService;
    }
}
