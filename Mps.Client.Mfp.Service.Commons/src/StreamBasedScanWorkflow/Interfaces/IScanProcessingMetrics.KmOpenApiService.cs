namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces
{
    public partial interface IScanProcessingMetrics
    {
        /// <summary>A scan job's delivery from the devices' files has begun.</summary>
        void IncrementScanJobsStarted();

        /// <summary>A scan job was delivered.</summary>
        void IncrementScanJobsCompleted();

        /// <summary>A scan job's delivery failed.</summary>
        void IncrementScanJobsFailed();
    }
}
