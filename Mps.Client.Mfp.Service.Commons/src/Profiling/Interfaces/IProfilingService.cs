using ElteLix.Mps.Client.Mfp.Constants;

namespace Mps.Client.Mfp.Service.Commons.Profiling.Interfaces
{
    /// <summary>
    /// Times the steps of a device's operation: checkpoints are kept per asset and written to the runtime log with the
    /// milliseconds since the first one when flushed.
    /// </summary>
    public interface IProfilingService
    {
        void RecordCheckpoint(string assetId, Category category, Vendor vendor, string message);

        void RecordCheckpointAndFlush(string assetId, Category category, Vendor vendor, string message);
    }
}
