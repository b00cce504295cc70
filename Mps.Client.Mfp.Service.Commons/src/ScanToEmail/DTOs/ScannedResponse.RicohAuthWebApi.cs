namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs
{
    public partial class ScannedResponse
    {
        public int scannedCount { get; set; }

        public int validPageCount { get; set; }

        public int blankPageCount { get; set; }

        /// <summary>
        /// Bytes of scanned data, as the device counted them.
        /// </summary>
        public int scannedDataSize { get; set; }
    }
}
