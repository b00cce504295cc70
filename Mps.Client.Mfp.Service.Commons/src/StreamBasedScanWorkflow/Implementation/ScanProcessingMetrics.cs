/*
 * Keeps five running counters shared by every caller and logs each new total at verbose level.
 * Interlocked keeps concurrent increments from being lost. Each log line shows the total produced
 * by that call, so two concurrent calls log two different totals. The counters belong to the
 * instance and are never reset, which is why one shared instance is needed for totals that cover
 * the whole process.
 */
using System.Threading;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Implementation
{
    /// <summary>
    /// Counts the temporary files and the scan jobs of the scan processing since the start and writes the totals to
    /// the verbose runtime log. Register it as a single instance.
    /// </summary>
    public class ScanProcessingMetrics : IScanProcessingMetrics
    {
        private readonly ILogProvider _logger;
        /// <summary>
        /// Each counter is changed only through Interlocked in the methods below.
        /// </summary>
        private int _tempFilesCreated;
        private int _tempFilesCleanedUp;
        private int _scanJobsStarted;
        private int _scanJobsCompleted;
        private int _scanJobsFailed;

        public ScanProcessingMetrics(ILogProvider logger)
        {
            _logger = logger;
        }

        public void IncrementTempFilesCreated(int count)
        {
            // The count is added as given: a zero logs the unchanged total, and a negative count
            // lowers it.
            var total = Interlocked.Add(ref _tempFilesCreated, count);
            _logger.Runtime.LogVerbose(Vendor.Common, $"[ScanProcessingMetrics] Temporary files created: {total}");
        }

        public void IncrementTempFilesCleanedUp(int count)
        {
            var total = Interlocked.Add(ref _tempFilesCleanedUp, count);
            _logger.Runtime.LogVerbose(Vendor.Common, $"[ScanProcessingMetrics] Temporary files cleaned up: {total}");
        }

        public void IncrementScanJobsStarted()
        {
            // Increment returns the new value, so the logged total matches this call even under
            // concurrency.
            var total = Interlocked.Increment(ref _scanJobsStarted);
            _logger.Runtime.LogVerbose(Vendor.Common, $"[ScanProcessingMetrics] Scan jobs started: {total}");
        }

        public void IncrementScanJobsCompleted()
        {
            var total = Interlocked.Increment(ref _scanJobsCompleted);
            _logger.Runtime.LogVerbose(Vendor.Common, $"[ScanProcessingMetrics] Scan jobs completed: {total}");
        }

        public void IncrementScanJobsFailed()
        {
            var total = Interlocked.Increment(ref _scanJobsFailed);
            _logger.Runtime.LogVerbose(Vendor.Common, $"[ScanProcessingMetrics] Scan jobs failed: {total}");
        }
    }
}
