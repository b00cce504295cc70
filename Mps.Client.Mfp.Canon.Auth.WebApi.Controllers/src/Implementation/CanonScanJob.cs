/*
 * Holds a scan job's counts, duplex flag and paper size, which defaults to an empty string.
 */
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Implementation
{
    public class CanonScanJob
    {
        public DocumentTransactionCounts ScanJobCounts { get; set; }

        public bool Duplex { get; set; }

        public string PaperSize { get; set; } = string.Empty;
    }
}
