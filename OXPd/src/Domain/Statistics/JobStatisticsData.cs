/*
 * Declares the job statistics record for XmlSerializer. One JobStatisticsData describes one job:
 * the user, the driver data, the job's lifecycle in JobInfo, and separate blocks for fax, email,
 * folder, FTP, HTTP, scan and print. Print and scan each give whole-sheet counters, A4-equivalent
 * figures and grouped sheet sets. The delivered-data types instead list sheets one at a time with
 * their impressions. Nothing here declares element order or names, so each member is written under
 * its own name.
 */
using System.Xml.Serialization;
using OXPd.Common;
using OXPd.Domain.Job;
using OXPd.Domain.Media;

namespace OXPd.Domain.Statistics
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class JobStatisticsData
    {
        /// <summary>
        /// Named with its full namespace, so this reference does not depend on the imported
        /// namespaces.
        /// </summary>
        public OXPd.Domain.Security.ExtendedUserInfo extendedUserInfo { get; set; }
        /// <summary>
        /// Reference-type members such as this are left out of the XML when null, so a job without
        /// driver data simply lacks the element.
        /// </summary>
        public DriverInfo driverInfo { get; set; }
        public JobInfo jobInfo { get; set; }
        /// <summary>
        /// Each channel has its own member, and which ones are set depends on the record that was
        /// read, so a reader must check each one for null.
        /// </summary>
        public AFaxInInfo aFaxInInfo { get; set; }
        public AFaxOutInfo aFaxOutInfo { get; set; }
        public EmailInfo emailInfo { get; set; }
        /// <summary>
        /// With no XmlElement attribute, an array is written as a wrapper element named after the
        /// property, with one child per item named after the item type, e.g.
        /// &lt;httpInfos&gt;&lt;HTTPInfo&gt;…&lt;/HTTPInfo&gt;&lt;/httpInfos&gt;. A missing wrapper
        /// reads as null, and an empty one as a zero-length array.
        /// </summary>
        public HTTPInfo[] httpInfos { get; set; }
        public FolderInfo[] folderInfos { get; set; }
        public FTPInfo[] ftpInfos { get; set; }
        public ScanInfo scanInfo { get; set; }
        public PrintInfo printInfo { get; set; }
        public IPFaxInInfo ipFaxInInfo { get; set; }
        public IPFaxOutInfo ipFaxOutInfo { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class JobInfo
    {
        public string applicationName { get; set; }
        public string deviceJobName { get; set; }
        public string parentId { get; set; }
        public Timestamp jobStartedTimestamp { get; set; }
        public Timestamp jobDoneTimestamp { get; set; }
        public JobCategory jobCategory { get; set; }
        public JobDataSource jobDataSource { get; set; }
        public ProcessedBy processedBy { get; set; }
        /// <summary>
        /// Each destination of the job is one item in this wrapper array.
        /// </summary>
        public JobDestination[] jobDestinations { get; set; }
        public ThreeStateBoolean jobPaused { get; set; }
        public JobDoneStatus jobDoneStatus { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class DriverInfo
    {
        public string userName { get; set; }
        public string clientHostName { get; set; }
        public string userDomain { get; set; }
        public string jobUUID { get; set; }
        public string applicationName { get; set; }
        public string fileName { get; set; }
        /// <summary>
        /// jobAcct13 to jobAcct16 are plain strings; nothing here parses them or gives them
        /// meaning.
        /// </summary>
        public string jobAcct13 { get; set; }
        public string jobAcct14 { get; set; }
        public string jobAcct15 { get; set; }
        public string jobAcct16 { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class PrintInfo
    {
        public Agent[] agents { get; set; }
        public PrintedSheetInfo printedSheetInfo { get; set; }
        public PrintSettings printSettings { get; set; }
        /// <summary>
        /// The long counters are value types, so XmlSerializer always writes them and reads a
        /// missing element as 0. A zero therefore cannot be told apart from a value that was never
        /// reported.
        /// </summary>
        public long totalSheets { get; set; }
        public long simplexSheets { get; set; }
        public long duplexSheets { get; set; }
        public long totalImpressions { get; set; }
        public long colorImpressions { get; set; }
        public long monoChromeImpressions { get; set; }
        public long blankSides { get; set; }
        /// <summary>
        /// The A4-equivalent figures are doubles, so fractional values such as 1.5 are kept, unlike
        /// the whole-number counters above.
        /// </summary>
        public double a4EquivalentTotalSheets { get; set; }
        public double a4EquivalentSimplexSheets { get; set; }
        public double a4EquivalentDuplexSheets { get; set; }
        public double a4EquivalentBlankSides { get; set; }
        public double a4EquivalentColorImpressions { get; set; }
        public double a4EquivalentMonoChromeImpressions { get; set; }
        public double a4EquivalentTotalImpressions { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class PrintSettings
    {
        /// <summary>
        /// As a bool, econoMode is always written, and a missing element reads as false.
        /// </summary>
        public bool econoMode { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class PrintedSheetInfo
    {
        /// <summary>
        /// Each set pairs a count with the media, tray, outputs, plex and impression classes it
        /// applies to. otherPrintedSheets is a bare count beside the sets.
        /// </summary>
        public PrintedSheetSet[] printedSheetSets { get; set; }
        public long otherPrintedSheets { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class PrintedSheetSet
    {
        public long count { get; set; }
        public MediaSizeId mediaSizeId { get; set; }
        public MediaTypeId mediaTypeId { get; set; }
        public MediaInputId mediaInputId { get; set; }
        /// <summary>
        /// Physical and logical output share the MediaOutputId type but are separate elements, so
        /// both can be given and they may differ.
        /// </summary>
        public MediaOutputId physicalMediaOutputId { get; set; }
        public MediaOutputId logicalMediaOutputId { get; set; }
        public Plex plex { get; set; }
        /// <summary>
        /// Front and back each carry their own classification, so one set can describe sheets whose
        /// two sides differ.
        /// </summary>
        public ImpressionClassification frontImpressionClassification { get; set; }
        public ImpressionClassification backImpressionClassification { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class ScanInfo
    {
        public ScannedSheetInfo scannedSheetInfo { get; set; }
        public long totalSheets { get; set; }
        /// <summary>
        /// Nothing here checks that simplexSheets and duplexSheets, or adfSheets and flatbedSheets,
        /// add up to totalSheets; each value is read as given.
        /// </summary>
        public long simplexSheets { get; set; }
        public long duplexSheets { get; set; }
        public long adfSheets { get; set; }
        public long flatbedSheets { get; set; }
        public double a4EquivalentTotalSheets { get; set; }
        public double a4EquivalentSimplexSheets { get; set; }
        public double a4EquivalentDuplexSheets { get; set; }
        public double a4EquivalentAdfSheets { get; set; }
        public double a4EquivalentFlatbedSheets { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class ScannedSheetInfo
    {
        /// <summary>
        /// Has the same shape as the printed sheet info, but without media type, outputs or
        /// impression classes.
        /// </summary>
        public ScannedSheetSet[] scannedSheetSets { get; set; }
        public long otherScannedSheets { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class ScannedSheetSet
    {
        public long count { get; set; }
        public MediaSizeId mediaSizeId { get; set; }
        public MediaInputId mediaInputId { get; set; }
        public Plex plex { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class Agent
    {
        public string agentId { get; set; }
        /// <summary>
        /// Capacity and amount used each carry their own AgentUnit, so the two can only be compared
        /// when their units match.
        /// </summary>
        public AgentCapacity capacity { get; set; }
        public ConsumableContentType consumableContentType { get; set; }
        public ConsumableTypeEnum consumableTypeEnum { get; set; }
        public string description { get; set; }
        public Manufacturer manufacturer { get; set; }
        public MarkerColor markerColor { get; set; }
        public string productNumber { get; set; }
        public string serialNumber { get; set; }
        public AgentUsed agentUsed { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class AgentCapacity
    {
        public long maxCapacity { get; set; }
        public AgentUnit unit { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class AgentUsed
    {
        public long amount { get; set; }
        public AgentUnit unit { get; set; }
    }

    /// <summary>
    /// Ties an amount used to an agent through agentId, the same kind of id that Agent carries.
    /// Impression holds a list of these.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class AgentUsedPerAgentId
    {
        public string agentId { get; set; }
        public AgentUsed agentUsed { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class FaxCall
    {
        public string faxNumber { get; set; }
        /// <summary>
        /// A uint, so a negative duration fails to deserialise. The unit of the duration is not
        /// stated here.
        /// </summary>
        public uint duration { get; set; }
        public FaxResult faxResult { get; set; }
        public string billingCode { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class IPFaxInInfo
    {
        public string stationId { get; set; }
        public CallerId callerId { get; set; }
        /// <summary>
        /// A single total, with no breakdown per image.
        /// </summary>
        public long totalImagesReceived { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class IPFaxOutInfo
    {
        /// <summary>
        /// Each outgoing call pairs the fax call details with the IP fax configuration used for
        /// that call.
        /// </summary>
        public IPFaxCall[] ipFaxCalls { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class IPFaxCall
    {
        public FaxCall faxCall { get; set; }
        public IPFaxConfiguration ipFaxConfiguration { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class IPFaxConfiguration
    {
        public SIPTransport sipTransport { get; set; }
        public SIPServer sipServer { get; set; }
        public T38Transport t38Transport { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class SIPServer
    {
        public string server { get; set; }
        /// <summary>
        /// Ports are strings here, so non-numeric text is kept as it is and nothing checks it.
        /// </summary>
        public string portNumber { get; set; }
        public string proxyServer { get; set; }
        public string proxyPortNumber { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class EmailInfo
    {
        public string emailSubject { get; set; }
        public string fromAddress { get; set; }
        public string ipAddress { get; set; }
        public string hostName { get; set; }
        public string port { get; set; }
        /// <summary>
        /// The address lists are string arrays, so XmlSerializer names each item element "string"
        /// inside the property's wrapper.
        /// </summary>
        public string[] toAddresses { get; set; }
        public string[] ccAddresses { get; set; }
        public string[] bccAddresses { get; set; }
        public DigitalSendInfo digitalSendInfo { get; set; }
        /// <summary>
        /// Failed recipients form a separate list, and nothing here links them to the address lists
        /// above.
        /// </summary>
        public string[] failedRecipientsList { get; set; }
        /// <summary>
        /// Email and folder delivery can carry digital fax calls; FTP and HTTP delivery cannot.
        /// </summary>
        public DigitalFaxCall[] digitalFaxCalls { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class FolderInfo
    {
        public string userName { get; set; }
        public string userDomain { get; set; }
        public string uncPath { get; set; }
        public DigitalSendInfo digitalSendInfo { get; set; }
        public DigitalFaxCall[] digitalFaxCalls { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class FTPInfo
    {
        public string userName { get; set; }
        public string directoryPath { get; set; }
        public string hostName { get; set; }
        public string ipAddress { get; set; }
        public string port { get; set; }
        public DigitalSendInfo digitalSendInfo { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class HTTPInfo
    {
        public string userName { get; set; }
        public string userDomain { get; set; }
        public string uri { get; set; }
        public DigitalSendInfo digitalSendInfo { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class DigitalSendInfo
    {
        public DeliveredFiles deliveredFiles { get; set; }
        /// <summary>
        /// totalDataSize sits beside the dataSize of each file, and nothing here checks that they
        /// agree.
        /// </summary>
        public long totalDataSize { get; set; }
        public DigitalSendResult result { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class DeliveredFiles
    {
        /// <summary>
        /// The metadata file is a single File, kept apart from the list of delivered files.
        /// </summary>
        public File metadataFile { get; set; }
        public File[] files { get; set; }
    }

    /// <summary>
    /// Within this namespace, File refers to this type, not to System.IO.File.
    /// </summary>
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class File
    {
        public string fileName { get; set; }
        public long dataSize { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class DigitalFaxCall
    {
        public string faxNumber { get; set; }
        public string billingCode { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class Impression
    {
        public ImpressionClassification impressionClassification { get; set; }
        public AgentUsedPerAgentId[] agentUsedPerAgentIds { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class PrintedSheet
    {
        /// <summary>
        /// A uint, so a negative sheet number fails to deserialise.
        /// </summary>
        public uint sheetNumber { get; set; }
        public MediaSizeId mediaSizeId { get; set; }
        public MediaTypeId mediaTypeId { get; set; }
        public MediaInputId mediaInputId { get; set; }
        public MediaOutputId physicalMediaOutputId { get; set; }
        public MediaOutputId logicalMediaOutputId { get; set; }
        public Plex plex { get; set; }
        /// <summary>
        /// Either impression may be null, and a null impression is then left out of the XML.
        /// </summary>
        public Impression frontImpression { get; set; }
        public Impression backImpression { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class PrintedSheetDeliveredData
    {
        /// <summary>
        /// Lists printed sheets one at a time, whereas PrintInfo reports them as counts and sets.
        /// </summary>
        public PrintedSheet[] printedSheets { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class ScannedSheet
    {
        public uint sheetNumber { get; set; }
        public MediaSizeId mediaSizeId { get; set; }
        public MediaInputId mediaInputId { get; set; }
        public Plex plex { get; set; }
    }

    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/domain/statistics/2014/06/26")]
    public class ScannedSheetDeliveredData
    {
        /// <summary>
        /// The one-sheet-at-a-time counterpart of the grouped ScannedSheetInfo.
        /// </summary>
        public ScannedSheet[] scannedSheets { get; set; }
    }
}
