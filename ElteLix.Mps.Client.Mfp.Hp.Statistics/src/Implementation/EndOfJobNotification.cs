/*
 * Holds the identifiers and translated statistics of one end-of-job notification as a settable
 * data object.
 */
using OXPd.Domain.Statistics;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class EndOfJobNotification
    {
        public string DeviceId { get; set; }
        public string JobId { get; set; }
        public uint Ordinal { get; set; }
        public string ServerContextId { get; set; }
        public JobStatisticsData JobStatisticsData { get; set; }

        public EndOfJobNotification(string deviceId, string jobId, uint ordinal, string serverContextId,
            JobStatisticsData jobStatisticsData)
        {
            // Null arguments become empty strings or an empty JobStatisticsData, so objects built
            // here have no null members.
            DeviceId = deviceId ?? "";
            JobId = jobId ?? "";
            Ordinal = ordinal;
            ServerContextId = serverContextId ?? "";
            JobStatisticsData = jobStatisticsData ?? new JobStatisticsData();
        }

        /// <summary>
        /// Leaves every property at its default: null strings and statistics, and an ordinal of 0.
        /// </summary>
        public EndOfJobNotification()
        {

        }
    }
}
