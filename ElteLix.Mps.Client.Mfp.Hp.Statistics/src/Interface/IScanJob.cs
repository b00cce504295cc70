using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface
{
    /// <summary>
    /// The counts, duplex flag and paper size of one scan job.
    /// </summary>
    public interface IScanJob
    {
        DocumentTransactionCounts ScanJobCounts { get; set; }

        bool Duplex { get; set; }

        string PaperSize { get; set; }
    }
}
