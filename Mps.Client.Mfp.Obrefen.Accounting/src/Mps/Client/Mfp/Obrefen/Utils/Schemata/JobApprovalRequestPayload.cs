using System.Xml.Serialization;

namespace Mps.Client.Mfp.Obrefen.Utils.Schemata
{
    /// <summary>
    /// The job a device asks to run, carried as XML text in the JobApproval request.
    /// </summary>
    public class JobApprovalRequestPayload
    {
        public JobIdentifier JobIdentifier { get; set; }

        [XmlElement("AcctInfo")]
        public AcctInfo[] AcctInfo { get; set; }

        public CopyJobDetails CopyJobDetails { get; set; }
    }

    public class JobIdentifier
    {
        public string JobIdentifierString { get; set; }
    }

    public class AcctInfo
    {
        public string AcctAttrName { get; set; }

        public string AcctAttrValue { get; set; }
    }

    public class CopyJobDetails
    {
        public string PaperSize { get; set; }

        public bool Duplex { get; set; }

        /// <summary>
        /// Impressions the job will make, over all copies.
        /// </summary>
        public int Impressions { get; set; }

        public int ColorImpressions { get; set; }

        [XmlElement("Finishing")]
        public string[] Finishing { get; set; }
    }
}
