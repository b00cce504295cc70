using ElteLix.Mps.Client.Mfp.Interfaces;
using Mps.Client.Mfp.HpWorkpath.JobTracking.Model;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Implementation
{
    /// <summary>
    /// Holds one job event posted by a Workpath app, with the logger to report on it.
    /// </summary>
    public class HpWorkpathStatisticsDataHelper
    {
        private readonly ILogProvider _logger;
        private readonly WorkpathJobEvent _jobEvent;

        public HpWorkpathStatisticsDataHelper(ILogProvider logger, WorkpathJobEvent jobEvent)
        {
            _logger = logger;
            _jobEvent = jobEvent;
        }
    }
}
