/*
 * Handles the device's job-limits callbacks for copy jobs: approving a copy before it runs, then
 * recording it after the device logs it. JobApprovalAsync deserializes the XML request and finds
 * the session by asset id. It then fetches the user's copy allowances, answers Release or Reject,
 * and stores the released job's numeric id in the session's CopyJobInProgress.
 * AccountingLogChangeAsync later pulls the device's JBA accounting log, records each print-type
 * entry as a copy transaction, and clears CopyJobInProgress when the ids match. That session field
 * is what limits each session to one approved copy job at a time, and the log is purged only after
 * every entry has been handled.
 */
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;
using Mps.Client.Mfp.Obrefen.Accounting.Interfaces;
using Mps.Client.Mfp.Obrefen.Utils;
using Mps.Client.Mfp.Obrefen.Utils.Implementation;
using Mps.Client.Mfp.Obrefen.Utils.Interface;
using Mps.Client.Mfp.Obrefen.Utils.Parsers;
using Mps.Client.Mfp.Obrefen.Utils.Schemata;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Rest;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Obrefen.Accounting
{   

    /// <summary>
    /// State that must carry over from the approval call to the accounting call is kept in the
    /// session through sessionService, not in fields; the fields hold only injected collaborators.
    /// </summary>
    public class AccountingService : JobLimitsDeviceClientPort
    {
        private readonly ILogProvider logger;
        private readonly IObrefenEnvironment env;
        private readonly IObrefenSetting obrefenSetting;
        private readonly IJbaParser jbaParser;
        private readonly ISppJobsService sppJobService;
        private readonly ICustomerContextHelper customerContextHelper;
        private readonly JobLimitsJobParser jobLimitsJobParser;
        private readonly IWcfRequestDataResolver wcfRequestDataResolver;
        private readonly IUserBillingService userBillingService;
        private readonly IBeaconConversionHelper beaconConversionHelper;
        private readonly ISppJobsService sppJobsService;
        private readonly ISessionService sessionService;
        /// <summary>
        /// These are the ProceedState values sent back to the device; JobApprovalAsync also
        /// compares against releaseKey to decide whether to lock the session.
        /// </summary>
        public const string rejectKey = "Reject";
        public const string releaseKey = "Release";
        public const string insufficientFundsMessage = "Insufficient funds";
        public const string unidentifiedPaperSizeMessage = "Cannot find cost associated with selected paper size";
        /// <summary>
        /// These are keys into the nested allowance dictionary from GetCopyCountAsync: copyCount at
        /// the top, then a lower-cased paper size or defaultPaperSize, then simplex or duplex, then
        /// the attribute string from GetJobAttribute.
        /// </summary>
        public const string copyCount = "copyCount";
        public const string defaultPaperSize = "default paper size";
        public const string simplex = "simplex";
        public const string duplex = "duplex";
        /// <summary>
        /// color, mono and underscore build the attribute key, for example finishing options
        /// followed by "Mono", joined with "_".
        /// </summary>
        public const string color = "Color";
        public const string mono = "Mono";
        public const string underscore = "_";
        public AccountingService(ILogProvider logger, IJbaParser jbaParser, IObrefenEnvironment env, ISppJobsService sppJobService,
            ICustomerContextHelper customerContextHelper, ISppJobsService sppJobsService, IUserBillingService userBillingService,
            IBeaconConversionHelper beaconConversionHelper, IWcfRequestDataResolver wcfRequestDataResolver,
            ISessionService sessionService, JobLimitsJobParser jobLimitsJobParser, IObrefenSetting obrefenSetting)
        {
            this.sessionService = sessionService;
            this.logger = logger;
            this.env = env;

            this.jbaParser = jbaParser;
            this.sppJobService = sppJobService;
            this.customerContextHelper = customerContextHelper;
            this.beaconConversionHelper = beaconConversionHelper;
            this.userBillingService = userBillingService;
            this.sppJobsService = sppJobsService;
            this.wcfRequestDataResolver = wcfRequestDataResolver;
            this.jobLimitsJobParser = jobLimitsJobParser;
            this.obrefenSetting = obrefenSetting;

        }
        #region JBA Accounting
        /// <summary>
        /// Reads the whole JBA log from the device at the caller's IP over HTTPS and handles every
        /// parsed job; the request argument itself is not read.
        /// </summary>
        public async Task<AccountingLogChangeResponse> AccountingLogChangeAsync(AccountingLogChangeRequest request)
        {
            // retrieve JBA accounting from device using HTTPS ESS Web (JAVA) API
            var ipAddress = wcfRequestDataResolver.GetIpAddress();
            var jbaClient = new JbaClient(logger, ipAddress, ObrefenSetting.ObrefenExtraData.HttpsPort);
            // Jba log file.
            string jbaLog;
            // GetAcct fills jbaLog through its out parameter; an exception here ends the call
            // before anything is parsed or purged.
            jbaClient.GetAcct(out jbaLog);

            // parse the Jba string
            var obrefenJobEvents = jbaParser.ParseJbaRecord(jbaLog);

            logger.Runtime.Log(Vendor.Obrefen, "Retrieved " + obrefenJobEvents.Count + " jobs from engine.");

            foreach (var jobEvents in obrefenJobEvents)
            {
                // Removes alphabetical parts e.g. 3K -> 3.
                string jobId = Regex.Match(jobEvents.CopyJobData.jobId, @"\d+").Value;
                // The JBA account id is the key for the session lookup, matching the asset id the
                // approval step reads from XRX_ACCTID.
                var assetId = jobEvents.acctID;
                var session = await sessionService.GetSessionAsync(assetId);

                var obrefenSession = ObrefenSession.Convert(session);

                // When the user object has no token, a token is built from the value stored in the
                // session's AdditionalInfo under "accessToken".
                var accessToken = session.User.AccessToken;
                if(accessToken == null)
                {
                    accessToken = new AccessToken();
                    accessToken.AccessToken = obrefenSession.AdditionalInfo["accessToken"];
                }

                // Only entries whose first page event is a print count are charged; every entry,
                // charged or not, still reaches the CopyJobInProgress check below.
                if (jobEvents.PageEvents != null && jobEvents.PageEvents.Count >= 1 && jobEvents.PageEvents[0].countType == ObrefenJobBase.ObrefenBillingCountType.cntTypePrint)
                {
                    logger.Runtime.Log(Vendor.Obrefen, "[AccountingService.AccountingLogChangeAsync] Processing copy job.");

                    // convert Jba XML log into Beacon copy job XML log format.
                    ObrefenCopyJob beaconPrintJob = beaconConversionHelper.TranslateToBeaconCopyJob(assetId, jobEvents);

                    // A translation equal to default is skipped, so nothing is charged for that
                    // entry.
                    if (beaconPrintJob != default(ObrefenCopyJob))
                    {
                        // use Beacon copy XML to transact with database.
                        CopyTransaction copyTransaction = new CopyTransaction
                        {
                            AssetId = assetId,
                            Counts = beaconPrintJob.CopyJobCounts,
                            Duplex = beaconPrintJob.Duplex,
                            PaperSize = beaconPrintJob.PaperSize
                        };

                        await sppJobService.TransactCopyJobAsync(accessToken, copyTransaction);
                    }
                }

                // Clears the lock set by JobApprovalAsync once the device reports the same numeric
                // job id, so the next approval for this session is no longer refused as already in
                // progress.
                if (obrefenSession.CopyJobInProgress == jobId)
                {
                    obrefenSession.CopyJobInProgress = string.Empty;
                    await sessionService.SaveSessionAsync(obrefenSession);
                }
            }
            // purge Jba log after parsing all entries.
            jbaClient.Purge();

            // The response carries no data; the work is done by the side effects above.
            return new AccountingLogChangeResponse();
        }
        #endregion

        #region Job Auditing/Approval
        /// <summary>
        /// Checks run in this order: a job already in progress, then a known allowance that is too
        /// small, then an unknown paper size (count -2), otherwise release. Any other negative
        /// count, such as -1, therefore releases the job. Every exception becomes a Reject with a
        /// generic message, so the device still gets a payload.
        /// </summary>
        public async Task<JobApprovalResponse> JobApprovalAsync(JobApprovalRequest request)
        {
            logger.Runtime.Log(Vendor.Obrefen, "+JobApproval");

            JobApprovalResponsePayload responsePayload = new JobApprovalResponsePayload();
            try
            {
                var ipAddress = wcfRequestDataResolver.GetIpAddress();

                var payload = DeserializeRequestPayload(request.JobApprovalRequest1.JobLimitsDeviceClientSchema_JobApprovalRequestPayload);
                // A missing XRX_ACCTID yields "", which Guid.Parse rejects with a FormatException
                // that ends in the catch block's Reject.
                var assetId = Guid.Parse(GetAssetIdValue(payload.AcctInfo, "XRX_ACCTID"));
                var session = await sessionService.GetSessionAsync(assetId);
                var accessToken = session.User.AccessToken;

                // create ObrefenCopyJob from Obrefen JobApproval request and retrieves count of copies allowed.
                var job = jobLimitsJobParser.CreateJobFromRequest(payload);

                var keyValuePairs = await userBillingService.GetCopyCountAsync(accessToken.AccessToken);

                int count = GetCount(job, keyValuePairs);

                // Duplex allowances are counted in sheets of two pages, using integer division.
                // For example, a count of 7 allows 3, so a 5-page request is rejected with "try
                // printing 3 sheet/sheets only".
                int numberOfCopiesAllowed = job.Duplex ? count / 2 : count;
                string countUnit = job.Duplex ? "sheet/sheets" : "page/pages";
                var obrefenSession = ObrefenSession.Convert(session);
                // This check comes first, so a second job is refused even when the user has enough
                // allowance.
                if (obrefenSession.CopyJobInProgress.Length > 0)
                {
                    responsePayload.ProceedState = rejectKey;
                    responsePayload.InformationalScreenInfo = new InformationalScreenInfo();
                    responsePayload.InformationalScreenInfo.InformationScreenBodyText = "Copy job already in progress";
                }
                else if (count >= 0 && Convert.ToInt32(job.CopyJobCounts.Pages) > numberOfCopiesAllowed) // reject copy job and displays insufficient funds screen
                {
                    responsePayload.ProceedState = rejectKey;
                    responsePayload.InformationalScreenInfo = new InformationalScreenInfo();
                    // With nothing left the plain message is shown; otherwise the user is told how
                    // many units would fit.
                    if (numberOfCopiesAllowed == 0)
                    {
                        responsePayload.InformationalScreenInfo.InformationScreenBodyText = insufficientFundsMessage;
                    }
                    else
                    {
                        responsePayload.InformationalScreenInfo.InformationScreenBodyText = insufficientFundsMessage
                            + string.Format(", try printing {0} {1} only", numberOfCopiesAllowed, countUnit);
                    }
                }
                else if (count == -2)
                {
                    responsePayload.ProceedState = rejectKey;
                    responsePayload.InformationalScreenInfo = new InformationalScreenInfo();
                    responsePayload.InformationalScreenInfo.InformationScreenBodyText = unidentifiedPaperSizeMessage;
                }
                else // release copy job to print normally
                {
                    responsePayload.ProceedState = releaseKey;
                }

                // Only a released job that has an identifier locks the session. Its id uses the
                // same first-run-of-digits extraction as the accounting side, so the two ids
                // compare equal.
                if (responsePayload.ProceedState == releaseKey && payload.JobIdentifier != null )
                {
                    string jobID = Regex.Match(payload.JobIdentifier.JobIdentifierString, @"\d+").Value;
                    obrefenSession.CopyJobInProgress = jobID;
                    await sessionService.SaveSessionAsync(obrefenSession);
                }
                
            }
            catch (Exception e)
            {
                logger.Runtime.LogError(Vendor.Obrefen, $"Error processing Job Approval request: {e}");
                responsePayload.ProceedState = rejectKey;
                responsePayload.InformationalScreenInfo = new InformationalScreenInfo();
                responsePayload.InformationalScreenInfo.InformationScreenBodyText = "Error in processing copy job";
            }

            JobApprovalResponseType response = new JobApprovalResponseType();
            response.JobLimitsDeviceClientSchema_JobApprovalResponsePayload = SerializeResponsePayload(responsePayload);

            logger.Runtime.Log(Vendor.Obrefen, "-JobApproval");

            return new JobApprovalResponse(response);
        }

        /// <summary>
        /// Looks up the allowance for the job's paper size, plex and attribute, falling back to the
        /// defaultPaperSize entry when the exact size is absent. Returns -2 when neither size
        /// exists. Only the paper size level has a fallback; a missing copyCount, plex or attribute
        /// key makes the Dictionary indexer throw KeyNotFoundException, which JobApprovalAsync
        /// turns into a Reject.
        /// </summary>
        private int GetCount(ObrefenCopyJob job, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, int>>>> keyValuePairs)
        {
            int count = 0;
            
            string paperSize = GetJobPaperSize(job);
            string attribute = GetJobAttribute(job);
            string plex = GetJobPlex(job);

            if (keyValuePairs[copyCount].ContainsKey(paperSize) || keyValuePairs[copyCount].ContainsKey(defaultPaperSize))
            {
                if (keyValuePairs[copyCount].ContainsKey(paperSize))
                {
                    return count = keyValuePairs[copyCount][paperSize][plex][attribute];
                }
                count = keyValuePairs[copyCount][defaultPaperSize][plex][attribute];
            }
            else
            {
                count = -2;
            }
            return count;
        }

        private string GetJobPaperSize(ObrefenCopyJob job)
        {
            // The size is lower-cased before lookup, so the allowance keys must be lower case to
            // match.
            return job.PaperSize.ToLower();
        }

        private string GetJobPlex(ObrefenCopyJob job)
        {
            if (job.Duplex)
            {
                return duplex;
            }
            return simplex;
        }

        /// <summary>
        /// Builds the attribute key from the sorted finishing options plus Color if any colour page
        /// is counted, else Mono, joined by underscores. For example, ["Staple", "Punch"] on a mono
        /// job gives "Punch_Staple_Mono".
        /// </summary>
        private string GetJobAttribute(ObrefenCopyJob job)
        {
            // Sorting makes the key independent of the order in which the device lists finishing
            // options.
            List<string> finishing = job.Finishing.OrderBy(x => x).ToList();
            StringBuilder stringBuilder = new StringBuilder();
            if (job.CopyJobCounts.PagesColor > 0)
            {
                finishing.Add(color);
            }
            else
            {
                finishing.Add(mono);
            }
            

            foreach (string str in finishing)
            {
                stringBuilder.Append(str + underscore);
            }

            // Drops the trailing underscore; the Color or Mono entry guarantees at least one item,
            // so the length never goes below zero here.
            stringBuilder.Length--;
            return stringBuilder.ToString();
        }

        #region Support methods
        /// <summary>
        /// Returns the value of the last attribute whose name equals key ignoring case, since the
        /// loop does not stop at the first match. Returns "" and logs an error when the array is
        /// null or the chosen value is empty.
        /// </summary>
        private string GetAssetIdValue(AcctInfo[] accountInfo, string key)
        {
            string value = "";
            if (accountInfo != null)
            {
                foreach (AcctInfo account in accountInfo)
                {
                    if (string.Compare(account.AcctAttrName, key, true) == 0)
                    {
                        value = account.AcctAttrValue;
                    }
                }
            }
            if (string.IsNullOrEmpty(value))
            {
                value = "";
                logger.Runtime.LogError(Vendor.Obrefen, "AcctInfo.AcctAttrValue is empty or null");
            }

            return value;
        }

        /// <summary>
        /// Writes the payload as XML with no declaration or indentation. On any serialization error
        /// it logs and returns an empty string.
        /// </summary>
        private string SerializeResponsePayload(JobApprovalResponsePayload payload)
        {
            string serializedSoap = string.Empty;
            XmlWriter xmlWriter = null;
            try
            {
                XmlWriterSettings xmlSettings = new XmlWriterSettings();
                xmlSettings.Indent = false;
                xmlSettings.OmitXmlDeclaration = true;
                // CloseOutput makes closing the writer in the finally block also close the
                // StringWriter.
                xmlSettings.CloseOutput = true;

                StringWriter sw = new StringWriter();
                xmlWriter = XmlWriter.Create(sw, xmlSettings);
                XmlSerializer serializer = new XmlSerializer(typeof(JobApprovalResponsePayload));
                serializer.Serialize(xmlWriter, payload);

                serializedSoap = sw.ToString();
            }
            catch (Exception e)
            {
                logger.Runtime.LogError(Vendor.Obrefen, "Error serializing Job Approval response", e);
            }
            finally
            {
                if (xmlWriter != null)
                    xmlWriter.Close();
            }

            return serializedSoap;
        }
        /// <summary>
        /// Logs the raw XML at deployment level and then deserializes it. Malformed XML makes
        /// XmlSerializer throw InvalidOperationException to the caller, whose catch turns it into a
        /// Reject.
        /// </summary>
        private JobApprovalRequestPayload DeserializeRequestPayload(string payloadXml)
        {
            logger.Deployment.Log(Vendor.Obrefen, "Job Approval payload: " + payloadXml);

            XmlSerializer serializer = new XmlSerializer(typeof(JobApprovalRequestPayload));
            JobApprovalRequestPayload response = (JobApprovalRequestPayload)serializer.Deserialize(new StringReader(payloadXml));

            return response;
        }
     
        #endregion

        #endregion
    }
}
