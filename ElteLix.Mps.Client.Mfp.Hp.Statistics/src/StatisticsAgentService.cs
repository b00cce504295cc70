/*
 * Serves statistics notifications from devices. EndJobNotification parses the server context ID
 * and opens a customer context for its customer and asset. Inside that context it records the job
 * as completed in the site cache and translates the XML payload into job statistics. It can write
 * those statistics as an XML file under the log folder, then queues them on the job processor.
 * Per-sheet notifications are accepted and ignored. Exceptions inside the processing block are
 * logged, not thrown, and the caller gets default(Ack) both on success and after a caught failure.
 */
using System;
using System.IO;
using System.ServiceModel;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using OXPd.Common;
using OXPd.Service.StatisticsAgent;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics
{
    /// <summary>
    /// With AddressFilterMode.Any, WCF dispatches messages whatever their To address holds, so
    /// requests still arrive when the device addresses the service by another host name than the
    /// endpoint's.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class StatisticsAgentService : IStatisticsAgentService
    {
        private readonly ILogProvider _logger;
        private readonly ILoggerConfig _loggerConfig;
        private readonly IStatisticsEnvironment _statisticsEnvironment;
        private readonly IJobProcessor _jobProcessor;

        private readonly ICustomerContextHelper _customerContextHelper;
        private readonly IServerContextIdSerializer _serverContextIdSerializer;
        private readonly ISiteServiceCache _siteServiceCache;

        /// <summary>
        /// Joined with the job ID, so jobId "42" gives the key "ScanJobCompleted_42"; the key is
        /// set for every ended job, whatever its type.
        /// </summary>
        private const string ScanJobCacheKey = "ScanJobCompleted";

        public StatisticsAgentService(ILogProvider logger, Func<string, ILoggerConfig> configReader,
            IStatisticsEnvironment statisticsEnvironment, IJobProcessor jobProcessor,
            IServerContextIdSerializer serverContextIdSerializer,
            ICustomerContextHelper customerContextHelper, ISiteServiceCache siteServiceCache)
        {
            _logger = logger;
            // The logger configuration is read once; its LogPath is the root for the statistics
            // XML files.
            _loggerConfig = configReader("");
            _statisticsEnvironment = statisticsEnvironment;
            _jobProcessor = jobProcessor;

            _serverContextIdSerializer = serverContextIdSerializer;
            _customerContextHelper = customerContextHelper;
            _siteServiceCache = siteServiceCache;
        }

        public Ack EndJobNotification(string deviceId, string jobId, uint ordinal, XMLElementContainer payload,
            string serverContextId)
        {
            var methodName = $"{nameof(StatisticsAgentService)}.{nameof(EndJobNotification)}";

            if (!_serverContextIdSerializer.TryDeserialize(serverContextId, out var nativeServerContextId))
            {
                _logger.Runtime.LogError(Vendor.HP,
                    $"[{methodName}] unable to parse server context ID for deviceId={deviceId}, jobId={jobId}, ordinal={ordinal}, serverContextId={serverContextId}'.");
            }
            
            // The customer context covers both tracking and processing, and it is disposed when
            // the block exits, on return or after a caught exception.
            using (_customerContextHelper.BeginCustomerContext(nativeServerContextId.CustomerId,
                       nativeServerContextId.AssetId.ToString(),
                       ""))
            {
                try
                {
                    // Completion is cached before the job is queued, so the flag is set even if
                    // translation or queueing fails later; TrackJobCompletion catches its own
                    // errors.
                    TrackJobCompletion(jobId, nativeServerContextId);

                    return EndJobNotificationImplementation(deviceId, jobId, ordinal, payload, serverContextId);
                }
                catch (Exception e)
                {
                    // The exception is logged with every call identifier and not rethrown.
                    _logger.Runtime.LogError(Vendor.HP, e,
                        $"Exception caught in [{methodName}] deviceId={deviceId}, jobId={jobId}, ordinal={ordinal}, serverContextId={serverContextId}'.");
                }
            }


            return default(Ack);
        }

        /// <summary>
        /// Printed and scanned sheet notifications are accepted and do nothing; only end-of-job
        /// statistics are processed.
        /// </summary>
        public void PrintedSheetDeliveredNotification(string deviceId, string jobId,
            XMLElementContainer payload, string serverContextId)
        {
        }

        public void ScannedSheetDeliveredNotification(string deviceId, string jobId,
            XMLElementContainer payload, string serverContextId)
        {
        }

        private Ack EndJobNotificationImplementation(string deviceId, string jobId, uint ordinal, XMLElementContainer payloadContainer, string serverContextId)
        {
            var jobStatisticsData = OXPd.Helpers.StatisticsTranslator.ToOXPdJobStatisticsData(payloadContainer);
            
            if (_statisticsEnvironment.WriteHpStatisticsLogFiles)
            {
                // Files go to an HP subfolder of the log path, which is created on first use.
                var xsdlogpath = Path.Combine(_loggerConfig.LogPath, "HP");
                if (!Directory.Exists(xsdlogpath))
                {
                    Directory.CreateDirectory(xsdlogpath);
                }

                var logFolder = Path.GetFullPath(xsdlogpath);
                // The name comes from the caller's IDs, so deviceId "dev1" and jobId "7" give
                // "<LogPath>\HP\dev1_7.xml"; GetFullPath resolves relative segments, so the check
                // sees the final location.
                var logFilePath = Path.GetFullPath(Path.Combine(logFolder, deviceId + "_" + jobId + ".xml"));
                if (IsInsideFolder(logFilePath, logFolder))
                {
                    // FileMode.Create replaces an earlier file for the same device and job.
                    using (var fileStream = new FileStream(logFilePath, FileMode.Create))
                    {
                        var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(OXPd.Domain.Statistics.JobStatisticsData));
                        xmlSerializer.Serialize(fileStream, jobStatisticsData);
                    }
                }
                else
                {
                    _logger.Runtime.LogError(Vendor.HP,
                        $"[{nameof(StatisticsAgentService)}.{nameof(EndJobNotificationImplementation)}] statistics log file name for deviceId={deviceId}, jobId={jobId} does not resolve inside the log folder; log file not written.");
                }
            }

            // The job is queued whether or not a log file was written.
            _jobProcessor.QueueJob(deviceId, jobId, ordinal, serverContextId, jobStatisticsData);

            return default(Ack);
        }

        private static bool IsInsideFolder(string fullPath, string fullFolder)
        {
            // A trailing separator is added, so a sibling that shares the prefix fails:
            // "C:\logs\HPX\a.xml" is not inside "C:\logs\HP". Case is ignored.
            var folder = fullFolder.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? fullFolder
                : fullFolder + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Records in the site cache that the job has completed
        /// </summary>
        private void TrackJobCompletion(string jobId, IServerContextId serverContextId)
        {
            try
            {
                // Failures are logged and swallowed, so a cache error cannot block the
                // notification.
                var cacheKey = $"{ScanJobCacheKey}_{jobId}";
                _siteServiceCache.SetValue(serverContextId.CustomerId, serverContextId.AssetId, cacheKey, true);
                _logger.Runtime.LogVerbose(Vendor.HP, $"[{nameof(StatisticsAgentService)}.{nameof(TrackJobCompletion)}] Cached job completion for jobId: {jobId}");
            }
            catch (Exception e)
            {
                _logger.Runtime.LogError(Vendor.HP, e, $"[{nameof(StatisticsAgentService)}.{nameof(TrackJobCompletion)}] Error tracking job completion for jobId: {jobId}");
            }
        }
    }
}
