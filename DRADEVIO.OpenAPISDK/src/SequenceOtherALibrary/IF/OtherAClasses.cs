// Sequence-side classes of the OtherA operations and common settings.
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.ResultNS
{
    /// <summary>
    /// Holds a code and description pair, carried inside Result.
    /// </summary>
    public class ErrorInfo : DataModelsBase<ErrorInfo>
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// Used as the outcome of ResConfirm, ResGetCounterData and StatusErrorInfo; ErrorInfo is left
    /// null when there is none.
    /// </summary>
    public class Result : DataModelsBase<Result>
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FaultNS
{
    /// <summary>
    /// Holds the error fields inside a Fault's detail element.
    /// </summary>
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    /// <summary>
    /// The lowercase type and property names are used as they stand. With no XmlElement attribute,
    /// XmlSerializer names each element after its property, so the element names appear exactly as
    /// written.
    /// </summary>
    public class detail : DataModelsBase<detail>
    {
        public FaultResult Result { get; set; }
    }
    /// <summary>
    /// Same naming rule: faultcode, faultstring and detail are written as lowercase elements.
    /// </summary>
    public class Fault : DataModelsBase<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.SessionNS
{
    /// <summary>
    /// Carries the session ID that ReqConfirm sends.
    /// </summary>
    public class Session : DataModelsBase<Session>
    {
        public string ID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// All four parts are plain strings, so each is compared and stored as text.
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.DeviceLoginSettingNS
{
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
    public class DeviceLoginSetting : DataModelsBase<DeviceLoginSetting>
    {
        public OperatorInfo OperatorInfo { get; set; }
        public string DeviceLock { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS
{
    /// <summary>
    /// Describes one failed step by process name and status ID, with a Result, a Fault, or both
    /// left to the sender to fill.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.ResultNS.Result Result { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FaultNS.Fault Fault { get; set; }
    }
    public class ErrorInfoList : DataModelsBase<ErrorInfoList>
    {
        /// <summary>
        /// XmlElement puts each item as its own StatusErrorInfo element directly under
        /// ErrorInfoList, with no wrapping array element; a null array writes none.
        /// </summary>
        [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; }

        /// <summary>
        /// Appends by growing the array by one and returns the new item's index. For example, a
        /// null array becomes [target] and returns 0; two items become three and return 2. Each
        /// call copies the whole array.
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            // A null array counts as empty, so the first Add works without setting the property
            // first.
            StatusErrorInfo[] list = StatusErrorInfo ?? new StatusErrorInfo[0];
            Array.Resize(ref list, list.Length + 1);
            list[list.Length - 1] = target;
            StatusErrorInfo = list;
            return list.Length - 1;
        }
    }
    /// <summary>
    /// Pairs an overall status string with the per-step errors in ErrorInfoList.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo>
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS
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
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion>
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }
    }
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication>
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        /// <summary>
        /// The proxy address and credentials are only meaningful when Enable is true; nothing here
        /// checks that.
        /// </summary>
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps the credentials out of the XML. They exist only on the object and come
        /// back null after deserializing.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    public class SendSetting : DataModelsBase<SendSetting>
    {
        /// <summary>
        /// Port and Timeout are plain ints, and no range is checked here.
        /// </summary>
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int Timeout { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public ProxySetting ProxySetting { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
    }
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting>
    {
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    /// <summary>
    /// Gathers the send, function version and login settings into one object.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting DeviceLoginSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS
{
    public class AuthenticationDevice : DataModelsBase<AuthenticationDevice>
    {
        public string Installed { get; set; }
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformation : DataModelsBase<AuthenticationServerInformation>
    {
        public string Index { get; set; }
        public string ServerName { get; set; }
    }
    /// <summary>
    /// Each server entry becomes its own repeated element, with no wrapper element.
    /// </summary>
    public class AuthenticationServerInformationList : DataModelsBase<AuthenticationServerInformationList>
    {
        [XmlElement("AuthenticationServerInformation")] public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }
    }
    public class AuthenticationInformation : DataModelsBase<AuthenticationInformation>
    {
        public string AuthSetting { get; set; }
        public string TrackSetting { get; set; }
        public AuthenticationServerInformationList AuthenticationServerInformationList { get; set; }
        public string RenewalFlug { get; set; }
        public string PublicSetting { get; set; }
        public string BoxAdmin { get; set; }
        public string PublicInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// XmlAnyElement gathers every child element as raw XmlElement objects without a typed mapping,
    /// so the content comes back out when serialized again.
    /// </summary>
    public class RawPortInfo : DataModelsBase<RawPortInfo>
    {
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
    /// Each array holds repeated sibling elements of its name directly under
    /// PrintFunctionInformation.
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

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// Has the same members as the type of this name in ReqGetCounterDataNS, but the two are
    /// separate types, so a value must be copied field by field to move between them.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Sends a session, the application registration, an item and a function version together.
    /// </summary>
    public class ReqConfirm : DataModelsBase<ReqConfirm>
    {
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS
{
    public class ResConfirm : DataModelsBase<ResConfirm>
    {
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.ResultNS.Result Result { get; set; }
        /// <summary>
        /// Item is returned as a plain string beside the Result.
        /// </summary>
        public string Item { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Sends the application registration and the requested Type.
    /// </summary>
    public class ReqGetCounterData : DataModelsBase<ReqGetCounterData>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Type { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS
{
    public class ResGetCounterData : DataModelsBase<ResGetCounterData>
    {
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlIgnore keeps the stream out of the XML, so it travels only on the object next to
        /// FileName.
        /// </summary>
        [XmlIgnore] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// Only DeviceID is typed; every other child element is kept raw in Any.
    /// </summary>
    public class DeviceInformation : DataModelsBase<DeviceInformation>
    {
        public string DeviceID { get; set; }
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
    /// <summary>
    /// Enable is read as a typed string, and the remaining children go to Any.
    /// </summary>
    public class PanelInformation : DataModelsBase<PanelInformation>
    {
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
    /// <summary>
    /// Each AuthenticationDevice is written as a repeated element, with no wrapper element.
    /// </summary>
    public class AuthenticationDeviceList : DataModelsBase<AuthenticationDeviceList>
    {
        [XmlElement("AuthenticationDevice")] public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice { get; set; }
    }
    public class Capabirity : DataModelsBase<Capabirity>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// Combines the typed sections with the raw ones; any section missing from the XML stays null.
    /// </summary>
    public class DeviceInfo : DataModelsBase<DeviceInfo>
    {
        public DeviceInformation DeviceInformation { get; set; }
        public ScannerInformation ScannerInformation { get; set; }
        public OpenAPIInformation OpenAPIInformation { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public PanelInformation PanelInformation { get; set; }
        public NetworkInformation NetworkInformation { get; set; }
        public ScanFunctionInformation ScanFunctionInformation { get; set; }
        public UserContact UserContact { get; set; }
        public SupportFunction SupportFunction { get; set; }
        public HDD HDD { get; set; }
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public Capabirity Capabirity { get; set; }
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
    }
}
