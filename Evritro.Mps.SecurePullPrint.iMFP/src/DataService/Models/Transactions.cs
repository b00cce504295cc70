/*
 * Data shapes for copy, fax and scan transactions: each shares the printer's AssetId, page counts,
 * duplex flag and paper size from the abstract base, and ScanTransaction alone adds a destination
 * type.
 */
using System;

namespace Evritro.Mps.SecurePullPrint.iMFP.DataService.Models
{
    /// <summary>
    /// A finished copy, scan or fax job as counted at the printer, recorded for billing and
    /// statistics.
    /// </summary>
    public abstract class DocumentTransaction
    {
        public Guid AssetId { get; set; }

        public DocumentTransactionCounts Counts { get; set; }

        public bool Duplex { get; set; }

        public string PaperSize { get; set; }
    }

    public class DocumentTransactionCounts
    {
        public int Copies { get; set; }

        public int Pages { get; set; }

        public int PagesBW { get; set; }

        public int PagesColor { get; set; }

        public int Sheets { get; set; }
    }

    public class CopyTransaction : DocumentTransaction
    {
    }

    public class FaxTransaction : DocumentTransaction
    {
    }

    public class ScanTransaction : DocumentTransaction
    {
        public ScanDestinationType DestinationType { get; set; }

        /// <summary>
        /// StringEnumConverter writes the value by name, so Unknown goes out as the string
        /// "Unknown" instead of the number 0.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum ScanDestinationType
        {
            Unknown
        }
    }
}
