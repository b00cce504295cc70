using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;

namespace Mps.Client.Mfp.Obrefen.Utils
{
    public abstract class ObrefenJobBase
    {
        /// <summary>
        /// Count type of a JBA page event, as the device names it.
        /// </summary>
        public enum ObrefenBillingCountType
        {
            cntTypePrint,
            cntTypeScan,
            cntTypeFax
        }

        public bool Duplex { get; set; }

        public string PaperSize { get; set; }
    }

    public class ObrefenCopyJob : ObrefenJobBase
    {
        public DocumentTransactionCounts CopyJobCounts { get; set; }

        public List<string> Finishing { get; set; } = new List<string>();
    }

    public class ObrefenScanJob : ObrefenJobBase
    {
        public DocumentTransactionCounts ScanJobCounts { get; set; }
    }

    /// <summary>
    /// One job record of the device's JBA log.
    /// </summary>
    [XmlType("JobEvent")]
    public class ObrefenJobEvent
    {
        /// <summary>
        /// The account the job was charged to: the XRX_ACCTID the device was given, which is the asset id.
        /// </summary>
        public Guid acctID { get; set; }

        public ObrefenJobData CopyJobData { get; set; }

        [XmlArrayItem("PageEvent")]
        public List<ObrefenPageEvent> PageEvents { get; set; }
    }

    public class ObrefenJobData
    {
        public string jobId { get; set; }

        public string paperSize { get; set; }

        public bool duplex { get; set; }

        public int copies { get; set; }

        [XmlElement("finishing")]
        public List<string> finishing { get; set; }
    }

    /// <summary>
    /// Pages of one count type and colour mode within a job.
    /// </summary>
    public class ObrefenPageEvent
    {
        public ObrefenJobBase.ObrefenBillingCountType countType { get; set; }

        public bool color { get; set; }

        public int count { get; set; }
    }
}
