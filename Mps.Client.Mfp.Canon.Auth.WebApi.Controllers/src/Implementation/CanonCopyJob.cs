/*
 * Holds a copy job's counts, duplex flag and paper size, which starts empty, not null.
 */
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.Canon.Auth.WebApi.Implementation
{
    public class CanonCopyJob
    {
        public DocumentTransactionCounts CopyJobCounts { get; set; }

        public bool Duplex { get; set; }

        public string PaperSize { get; set; } = string.Empty;
    }
}
