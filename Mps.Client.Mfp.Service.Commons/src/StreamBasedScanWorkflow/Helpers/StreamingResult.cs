using System.Collections.Generic;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;

namespace Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Helpers
{
    /// <summary>
    /// A scan upload written to temporary storage: the encrypted files in upload order, the job
    /// they are kept under, and the scan's metadata (null when the upload carried none).
    /// </summary>
    public class StreamingResult
    {
        public string JobId { get; set; }

        public List<string> EncryptedFilePaths { get; set; }

        public ScanConfiguration ScanConfiguration { get; set; }
    }
}
