using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface
{
    /// <summary>
    /// The counts, duplex flag and paper size of one copy job.
    /// </summary>
    public interface ICopyJob
    {
        DocumentTransactionCounts CopyJobCounts { get; set; }

        bool Duplex { get; set; }

        string PaperSize { get; set; }
    }
}
