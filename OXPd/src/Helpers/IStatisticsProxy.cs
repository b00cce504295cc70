/*
 * Declares job statistics reads and statistics agent registration. GetJobList returns
 * JobIdByOrdinal entries, and GetJobData fetches one job by its uint ordinal.
 */
using OXPd.Domain.Statistics;
using OXPd.Service.Statistics;
using OXPd.Common;

namespace OXPd.Helpers
{
    public interface IStatisticsProxy : IProxy
    {
        JobStatisticsData GetJobData(uint ordinal);
        JobIdByOrdinal[] GetJobList();
        StatisticsAgentRecord GetStatisticsAgentRecord(string agentId);
        StatisticsAgentRecord[] GetStatisticsAgentRecords();
        void RegisterStatisticsAgent(StatisticsAgentRecord statisticsAgentRecord);
        void UnregisterStatisticsAgent(string agentId);
        /// <summary>
        /// Takes no agentId, unlike UnregisterStatisticsAgent.
        /// </summary>
        void UnregisterAllCriticalStatisticsAgents();
        OXPd.Common.Binding[] GetSupportedAgentBindings();
    }
}
