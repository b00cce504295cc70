namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces
{
    /// <summary>
    /// Counters of the scan processing. Partial: counters other users need are declared in files
    /// of their own.
    /// </summary>
    public partial interface IScanProcessingMetrics
    {
        void IncrementTempFilesCreated(int count);

        void IncrementTempFilesCleanedUp(int count);
    }
}
