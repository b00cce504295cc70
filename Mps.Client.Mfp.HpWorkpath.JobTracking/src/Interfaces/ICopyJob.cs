using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.HpWorkpath.JobTracking.Interfaces
{
    /// <summary>
    /// Holds copy and scan results alike; a scan's counts are also stored in CopyJobCounts.
    /// </summary>
    public interface ICopyJob
    {
        DocumentTransactionCounts CopyJobCounts { get; set; }

        bool Duplex { get; set; }

        string PaperSize { get; set; }
    }
}
