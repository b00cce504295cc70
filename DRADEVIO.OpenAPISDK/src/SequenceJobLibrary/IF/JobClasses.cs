// Sequence-side classes of the Job operations and common settings.
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// Error part of a Result: a code and its description, both kept as the received text and not
    /// parsed into numbers.
    /// </summary>
    public class ErrorInfo : DataModelsBase<ErrorInfo>
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Outcome block shared by ResConfirm, ResGetLogFile, ResConnect and StatusErrorInfo; every
    /// member is a reference type, so an element absent from the XML leaves it null rather than
    /// empty.
    /// </summary>
    public class Result : DataModelsBase<Result>
    {
        /// <summary>
        /// Kept as text and not as an enum, so a value outside any known set still deserializes
        /// instead of making XmlSerializer throw.
        /// </summary>
        public string ResultInfo { get; set; }
        /// <summary>
        /// Null unless an error part was set or read.
        /// </summary>
        public ErrorInfo ErrorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Result nested in a fault's detail; unlike Common.ResultNS.Result it holds the error as two
    /// flat strings next to FaultRequest, with no ErrorInfo object.
    /// </summary>
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    /// <summary>
    /// Link between Fault and FaultResult; the property name Result becomes the element name, so
    /// the XML nests as detail, then Result.
    /// </summary>
    public class detail : DataModelsBase<detail>
    {
        public FaultResult Result { get; set; }
    }
    /// <summary>
    /// Fault block that sits beside a Result in StatusErrorInfo; XmlSerializer takes element names
    /// from member names by default, so the lowercase spellings faultcode, faultstring and detail
    /// are what appear in the XML and must stay as written.
    /// </summary>
    public class Fault : DataModelsBase<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SessionNS
{
    /// <summary>
    /// The same type is returned in ResConnect and sent in ReqConfirm; ID is plain text with no
    /// format check here.
    /// </summary>
    public class Session : DataModelsBase<Session>
    {
        public string ID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// All four parts are strings; MainControlManager compares versions only through
    /// FunctionVersionManager.ToEnumVersion and never by these strings, so that mapping decides
    /// what counts as the same version.
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// Operator credentials held by DeviceLoginSetting; the password is a plain string property
    /// with no XmlIgnore, so it is serialized with the rest of the object.
    /// </summary>
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
    /// <summary>
    /// MainControlManager hands this object to the 4.10 Sequence constructor; DeviceLock is text,
    /// not a bool.
    /// </summary>
    public class DeviceLoginSetting : DataModelsBase<DeviceLoginSetting>
    {
        public OperatorInfo OperatorInfo { get; set; }
        public string DeviceLock { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// One error entry of a StatusInfo: ProcessName, StatusID, and a Result and a Fault, either of
    /// which may be null.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        /// <summary>
        /// Text rather than an enum, like TotalStatus.
        /// </summary>
        public string StatusID { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS.Result Result { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS.Fault Fault { get; set; }
    }
    /// <summary>
    /// Wraps the entries so that they serialize as repeated StatusErrorInfo elements inside one
    /// ErrorInfoList element.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList>
    {
        /// <summary>
        /// XmlElement on an array writes each entry as a sibling StatusErrorInfo element with no
        /// inner wrapper; null means no entries, and Add treats it as empty.
        /// </summary>
        [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; }

        /// <summary>
        /// Appends one entry and returns its zero-based index, so the first Add on a fresh list
        /// returns 0.
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            // Starting from an empty array lets the first call work when the property was never
            // set or the XML held no entries.
            StatusErrorInfo[] list = StatusErrorInfo ?? new StatusErrorInfo[0];
            // Array.Resize allocates a new array one element longer and copies the old entries, so
            // each Add copies the whole list; with 2 entries the new length is 3 and the target
            // lands at index 2.
            Array.Resize(ref list, list.Length + 1);
            list[list.Length - 1] = target;
            // Writing back is needed because Resize replaced the array; a reference to the old
            // array held elsewhere does not see the new entry.
            StatusErrorInfo = list;
            return list.Length - 1;
        }
    }
    /// <summary>
    /// Status returned by each request method of MainControlManager; its GetDeviceInfo treats
    /// TotalStatus "1" as success and caches the device info only then.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo>
    {
        public string TotalStatus { get; set; }
        /// <summary>
        /// Null until assigned; a StatusInfo may carry a TotalStatus with no error list.
        /// </summary>
        public ErrorInfoList ErrorInfoList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion>
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
    public class ImplementVersion : DataModelsBase<ImplementVersion>
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }
    }
    /// <summary>
    /// Pairs the protocol version with the implementation version; every part is a string, so no
    /// range is checked here.
    /// </summary>
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion>
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }
    }
    /// <summary>
    /// Plain-text user name and password; neither has XmlIgnore, so both are serialized with
    /// SendSetting.
    /// </summary>
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication>
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
    /// <summary>
    /// ProxyAddress is text with no format check here; Enable is the only switch.
    /// </summary>
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps the credential object out of the XML, so serialized settings never
        /// contain it and an object rebuilt from XML has it null.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// MainControlManager clones the whole DeviceCommunicationSetting once per function version, so
    /// each message library gets its own copy of these values.
    /// </summary>
    public class SendSetting : DataModelsBase<SendSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int Timeout { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public ProxySetting ProxySetting { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
    }
    /// <summary>
    /// MainControlManager reads this FunctionVersion as the send version and replaces the whole
    /// object in each per-version clone.
    /// </summary>
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting>
    {
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    /// <summary>
    /// Unlike SendSetting it names the certificate CertificateFilePath and adds
    /// ClientCertificateRequired and KeepAliveTimeout.
    /// </summary>
    public class ReceiveSetting : DataModelsBase<ReceiveSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
    }
    public class SessionSetting : DataModelsBase<SessionSetting>
    {
        /// <summary>
        /// A long, while the other timeouts are int; nothing here limits its range.
        /// </summary>
        public long ConfirmSessionTimer { get; set; }
    }
    /// <summary>
    /// Extra function versions to receive on, each becoming its own message library in
    /// MainControlManager.InitDeviceCommunicationSetting; null or empty means only the send version
    /// is built.
    /// </summary>
    public class ReceiveFunctionVersionList : DataModelsBase<ReceiveFunctionVersionList>
    {
        /// <summary>
        /// Serialized as repeated FunctionVersion elements with no wrapper; duplicates are not
        /// removed here.
        /// </summary>
        [XmlElement("FunctionVersion")] public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion[] FunctionVersion { get; set; }
    }
    /// <summary>
    /// Root of the settings passed to MainControlManager.InitDeviceCommunicationSetting, which
    /// requires it to be non-null and treats a null FunctionVersionSetting as having no send
    /// version.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting DeviceLoginSetting { get; set; }
        public SessionSetting SessionSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformationList : DataModelsBase<AuthenticationServerInformationList>
    {
        /// <summary>
        /// Entries serialize as repeated AuthenticationServerInformation elements directly inside
        /// this list element.
        /// </summary>
        [XmlElement("AuthenticationServerInformation")] public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// This class and the next four keep their whole content as raw XmlElement nodes, so no child
    /// element is mapped to a typed property.
    /// </summary>
    public class RawPortInfo : DataModelsBase<RawPortInfo>
    {
        /// <summary>
        /// XmlAnyElement collects every child element not bound to another member; this class has
        /// no other member, so it gets all of them.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class Queue : DataModelsBase<Queue>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class PrinterUri : DataModelsBase<PrinterUri>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class Operation : DataModelsBase<Operation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class InterpreterInfo : DataModelsBase<InterpreterInfo>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// Each array serializes as repeated elements of its own name, so a null or empty array writes
    /// nothing for that name.
    /// </summary>
    public class PrintFunctionInformation : DataModelsBase<PrintFunctionInformation>
    {
        [XmlElement("RawPortInfo")] public RawPortInfo[] RawPortInfo { get; set; }
        [XmlElement("Queue")] public Queue[] Queue { get; set; }
        [XmlElement("PrinterUri")] public PrinterUri[] PrinterUri { get; set; }
        [XmlElement("Operation")] public Operation[] Operation { get; set; }
        [XmlElement("InterpreterInfo")] public InterpreterInfo[] InterpreterInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS
{
    public class MediaInfo : DataModelsBase<MediaInfo>
    {
        /// <summary>
        /// Media details kept only as raw child elements, with no typed members.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// Each request namespace below declares its own ApplicationRegistration, so an instance of one
    /// cannot be assigned to another's property even where the members match.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class ReqConfirm : DataModelsBase<ReqConfirm>
    {
        /// <summary>
        /// Same Session type that ResConnect returns.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        /// <summary>
        /// Item goes out as text, and ResConfirm has an Item of its own.
        /// </summary>
        public string Item { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConfirmNS
{
    /// <summary>
    /// Its Result has the shared Common.ResultNS.Result shape.
    /// </summary>
    public class ResConfirm : DataModelsBase<ResConfirm>
    {
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS
{
    /// <summary>
    /// Same four members as the ReqConfirm version, but a distinct type.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Carries only the application identity, with no path or file name.
    /// </summary>
    public class ReqCreateLogFile : DataModelsBase<ReqCreateLogFile>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class ReqGetLogFile : DataModelsBase<ReqGetLogFile>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        /// <summary>
        /// ResGetLogFile has an OutputFilePath of its own.
        /// </summary>
        public string OutputFilePath { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS
{
    /// <summary>
    /// MainControlManager.GetLogFile passes this object by ref to the sequence; every member except
    /// Result is text.
    /// </summary>
    public class ResGetLogFile : DataModelsBase<ResGetLogFile>
    {
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS.Result Result { get; set; }
        public string FileName { get; set; }
        public string OutputFilePath { get; set; }
        public string theSignedForm { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS
{
    /// <summary>
    /// Another copy of the four-member ApplicationRegistration, again a distinct type.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class ReqNotifyGetLogFile : DataModelsBase<ReqNotifyGetLogFile>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// DeviceID is the only typed member; all other children stay raw nodes.
    /// </summary>
    public class DeviceInformation : DataModelsBase<DeviceInformation>
    {
        public string DeviceID { get; set; }
        /// <summary>
        /// Gets only child elements other than DeviceID, since DeviceID is bound to its own
        /// property.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class ScannerInformation : DataModelsBase<ScannerInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class OpenAPIInformation : DataModelsBase<OpenAPIInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class PanelInformation : DataModelsBase<PanelInformation>
    {
        /// <summary>
        /// Text rather than bool; the other children stay raw.
        /// </summary>
        public string Enable { get; set; }
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class NetworkInformation : DataModelsBase<NetworkInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class ScanFunctionInformation : DataModelsBase<ScanFunctionInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class UserContact : DataModelsBase<UserContact>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class SupportFunction : DataModelsBase<SupportFunction>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class HDD : DataModelsBase<HDD>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class AuthenticationDeviceList : DataModelsBase<AuthenticationDeviceList>
    {
        /// <summary>
        /// Repeated AuthenticationDevice elements with no wrapper, each typed from the shared
        /// AuthenticationDeviceNS type.
        /// </summary>
        [XmlElement("AuthenticationDevice")] public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice { get; set; }
    }
    public class Capability : DataModelsBase<Capability>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class InputStringLimitation : DataModelsBase<InputStringLimitation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class JobLogInformation : DataModelsBase<JobLogInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// MainControlManager.GetDeviceInfo fills this and caches a clone only when TotalStatus is "1";
    /// most parts keep raw XML, so reading a value means searching their Any arrays.
    /// </summary>
    public class DeviceInfo : DataModelsBase<DeviceInfo>
    {
        public DeviceInformation DeviceInformation { get; set; }
        public ScannerInformation ScannerInformation { get; set; }
        public OpenAPIInformation OpenAPIInformation { get; set; }
        /// <summary>
        /// Shared type from AuthenticationInformationNS, not a local raw-XML class.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public PanelInformation PanelInformation { get; set; }
        public NetworkInformation NetworkInformation { get; set; }
        public ScanFunctionInformation ScanFunctionInformation { get; set; }
        public UserContact UserContact { get; set; }
        public SupportFunction SupportFunction { get; set; }
        public HDD HDD { get; set; }
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public Capability Capability { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
        public InputStringLimitation InputStringLimitation { get; set; }
        public JobLogInformation JobLogInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqConnectNS
{
    /// <summary>
    /// Unlike the other ApplicationRegistration classes this one has no ID member.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation>
    {
        public string DeviceID { get; set; }
    }
    public class ReqConnect : DataModelsBase<ReqConnect>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        /// <summary>
        /// Plain text; no language check is done here.
        /// </summary>
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConnectNS
{
    public class ResConnect : DataModelsBase<ResConnect>
    {
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS.Result Result { get; set; }
        /// <summary>
        /// The Session comes back here beside the Result.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.RptNotifyJobLogStatusNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        /// <summary>
        /// Only Node, a smaller shape than the request classes.
        /// </summary>
        public string Node { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation>
    {
        public string DeviceID { get; set; }
    }
    public class RptNotifyJobLogStatus : DataModelsBase<RptNotifyJobLogStatus>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        /// <summary>
        /// JobLogStatus and LogFileInfo stay text, not parsed into numbers or objects.
        /// </summary>
        public string JobLogStatus { get; set; }
        public string LogFileInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceContentsNS
{
    /// <summary>
    /// Has no members, so it serializes as an empty element.
    /// </summary>
    public class DeviceContentsSetting : DataModelsBase<DeviceContentsSetting>
    {
    }
}
