// Stand-in for the Toshiba device SDK: the results the SDK service returns for scan requests.
using System.Collections.Generic;

namespace Toshiba.Sdk.Model
{
    public class ValidatedScanTicketResponse
    {
        /// <summary>
        /// A <see cref="Constants.ScanOptionValidationStatus"/> value.
        /// </summary>
        public int scanOptionValidationStatus { get; set; }

        public IEnumerable<InvalidScanOption> invalidScanOptions { get; set; } = new List<InvalidScanOption>();
    }

    /// <summary>
    /// A requested option the printer cannot honour, with the value the printer would use instead.
    /// </summary>
    public class InvalidScanOption
    {
        public string ScanOption { get; set; }

        public string validOption { get; set; }
    }

    public class ScanResponse
    {
        public int JobId { get; set; }

        /// <summary>
        /// A <see cref="Constants.ScanJobStatus"/> value.
        /// </summary>
        public int JobStatus { get; set; }
    }
}
