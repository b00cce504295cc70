using System;
using System.Collections.Generic;

namespace Mps.Client.Mfp.Toshiba.JobTracking.Implementation
{
    /// <summary>
    /// A finished job from the printer's job log, with one page event per counted page.
    /// </summary>
    public class ToshibaJobEvent
    {
        public string AccessToken { get; set; }
        public JobData JobData { get; set; }
        public IList<PageEvent> PageEvents { get; set; }
    }

    public class JobData
    {
        public string Id { get; set; }
        public DateTime Date { get; set; }
        public JobInnerData Data { get; set; }
    }

    /// <summary>
    /// Scan jobs carry scanning info; copies carry scanning and printing info; sent faxes carry faxing info.
    /// </summary>
    public class JobInnerData
    {
        public JobDataScanningInfo ScanningInfo { get; set; }
        public JobDataPrintingInfo PrintingInfo { get; set; }
        public JobDataFaxingInfo FaxingInfo { get; set; }
    }

    public class JobDataScanningInfo
    {
        public int ScannedCount { get; set; }
    }

    public class JobDataPrintingInfo
    {
        public int PrintedCopies { get; set; }
        public int TotalSheets { get; set; }
        public string TrayInUse { get; set; }
    }

    public class JobDataFaxingInfo
    {
        public int FaxCount { get; set; }
        public string FaxResolution { get; set; }
        public string FaxNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string Recipient { get; set; }
    }

    public class PageEvent
    {
        public string ColorMode { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// 0 for copy, 1 for scan, 3 for sent fax.
        /// </summary>
        public int CountType { get; set; }
        public string DuplexMode { get; set; }
        public string PaperKind { get; set; }
        public string PaperSize { get; set; }
        public int SendCount { get; set; }
        public int SendTime { get; set; }
        public string UserId { get; set; }
    }
}
