using OXPd.Domain.Statistics;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface
{
    public interface IJobProcessor
    {
        /// <summary>
        /// Queues a job's statistics for a device; the result tells whether it was queued.
        /// </summary>
        bool QueueJob(string deviceId, string jobId, uint ordinal, string serverContextId, JobStatisticsData jobStatisticsData);
    }
}
