// Message classes of MessageLink4_8Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AddressInfoNS
{
    /// <summary>
    /// Passed to MainControlManager's constructor and on to the base class. IPAddress and
    /// MacAddress are plain strings with no format check here.
    /// </summary>
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppReqExtSetApplicationInfoNS
{
    /// <summary>
    /// ApplicationRegistration carries No here but Node in the device message namespaces. Each
    /// namespace declares its own nested classes, so objects cannot be assigned across namespaces
    /// and copying must go field by field.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string No { get; set; } }
    public class User : DataModelsBase<User> { public string Name { get; set; } public string GUID { get; set; } }
    public class SetOperationRequest : DataModelsBase<SetOperationRequest> { public string Value { get; set; } }
    /// <summary>
    /// Body of the outgoing request sent by MainControlManager.AppReqExtSetApplicationInfo.
    /// </summary>
    public class AppReqExtSetApplicationInfo : DataModelsBase<AppReqExtSetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        public SetOperationRequest SetOperationRequest { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlSerializer skips this property, so a Stream set here is not part of the serialized
        /// XML. FileName and theSignedForm, which are serialized, sit beside it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppResExtSetApplicationInfoNS
{
    /// <summary>
    /// Filled through the ref parameter of AppReqExtSetApplicationInfo. Result nests ResultInfo and
    /// an ErrorInfo object.
    /// </summary>
    public class AppResExtSetApplicationInfo : DataModelsBase<AppResExtSetApplicationInfo> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.FaultNS
{
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    /// <summary>
    /// By default XmlSerializer takes element names from property names and root names from class
    /// names. The lowercase spellings detail, faultcode and faultstring must therefore stay as
    /// written to match the XML.
    /// </summary>
    public class detail : DataModelsBase<detail> { public FaultResult Result { get; set; } }
    public class Fault : DataModelsBase<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// All four parts are held as text, not numbers, so any ordering done on them as strings puts
    /// "10" before "9".
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.ResultNS
{
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } }
    /// <summary>
    /// When the XML has no ErrorInfo element, XmlSerializer leaves this property null, so check it
    /// before reading Code or Description.
    /// </summary>
    public class Result : DataModelsBase<Result> { public string ResultInfo { get; set; } public ErrorInfo ErrorInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.SessionNS
{
    /// <summary>
    /// Among this file's messages, only DevReqExtNotifyGetApplicationInfo uses Session.
    /// </summary>
    public class Session : DataModelsBase<Session> { public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// OutputType and MaxSize are ints and stay 0 when the XML lacks their elements.
    /// </summary>
    public class LogInfo : DataModelsBase<LogInfo>
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
    public class CommonLibrarySetting : DataModelsBase<CommonLibrarySetting> { public LogInfo LogInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtGetApplicationInfoNS
{
    /// <summary>
    /// The incoming device request uses the same User shape (Name, GUID) as the outgoing request,
    /// but its ApplicationRegistration has Node instead of No.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string Name { get; set; } public string GUID { get; set; } }
    /// <summary>
    /// Reaches handlers as DevExtGetApplicationInfoEventArgs.Request. Its reply type,
    /// DevResExtGetApplicationInfo, is the one that carries the file fields.
    /// </summary>
    public class DevReqExtGetApplicationInfo : DataModelsBase<DevReqExtGetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtNotifyGetApplicationInfoNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string Name { get; set; } public string GUID { get; set; } }
    /// <summary>
    /// Unlike the plain Get request, this one also carries Session, GetStateInfo and the file
    /// fields with a Stream.
    /// </summary>
    public class DevReqExtNotifyGetApplicationInfo : DataModelsBase<DevReqExtNotifyGetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public String GetStateInfo { get; set; }
        public String FileName { get; set; }
        public String theSignedForm { get; set; }
        /// <summary>
        /// XmlSerializer ignores this like the other FileStream properties; only FileName and
        /// theSignedForm appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public String Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public String DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string Name { get; set; } public string GUID { get; set; } }
    public class SetOperationRequest : DataModelsBase<SetOperationRequest> { public String Value { get; set; } }
    /// <summary>
    /// Device-side counterpart of AppReqExtSetApplicationInfo: it has the same User,
    /// SetOperationRequest and file fields, adds DeviceInformation, and uses Node in place of No.
    /// </summary>
    public class DevReqExtNotifySetApplicationInfo : DataModelsBase<DevReqExtNotifySetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public SetOperationRequest SetOperationRequest { get; set; }
        public String FileName { get; set; }
        public String theSignedForm { get; set; }
        [System.Xml.Serialization.XmlIgnore] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtGetApplicationInfoNS
{
    /// <summary>
    /// Here the file fields sit in the reply rather than the request, and XmlSerializer does not
    /// write FileStream.
    /// </summary>
    public class DevResExtGetApplicationInfo : DataModelsBase<DevResExtGetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public String FileName { get; set; }
        public String theSignedForm { get; set; }
        [System.Xml.Serialization.XmlIgnore] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifyGetApplicationInfoNS
{
    /// <summary>
    /// This User has ID, not GUID, unlike every other User class in this file, so values cannot be
    /// copied by matching names alone.
    /// </summary>
    public class User : DataModelsBase<User> { public string Name { get; set; } public string ID { get; set; } }
    public class DevResExtNotifyGetApplicationInfo : DataModelsBase<DevResExtNotifyGetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public String RequestInfo { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifySetApplicationInfoNS
{
    /// <summary>
    /// This reply carries only FunctionVersion and Result, with no file fields.
    /// </summary>
    public class DevResExtNotifySetApplicationInfo : DataModelsBase<DevResExtNotifySetApplicationInfo> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// A report with no reply type. It reaches handlers as
    /// DevExtNotifyCompleteSetApplicationInfoEventArgs.Report through the AddReport registration.
    /// </summary>
    public class DevRptExtNotifyCompleteSetApplicationInfo : DataModelsBase<DevRptExtNotifyCompleteSetApplicationInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string GetStateInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public string Major { get; set; } public string Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    /// <summary>
    /// Nested under SendSetting only.
    /// </summary>
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    /// <summary>
    /// Both values are ordinary string properties and take part in XML serialization, unlike
    /// ProxySetting.Credentials.
    /// </summary>
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlSerializer skips NetworkCredential here, so credentials are not kept when the setting
        /// is loaded from or saved to XML and must be assigned in code.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// This is the outgoing side. CertificateFile names a file, while ReceiveSetting uses
    /// CertificateFilePath. Port and Timeout stay 0 if the XML omits them.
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
    /// This is the incoming side; it adds ClientCertificateRequired and KeepAliveTimeout, which
    /// SendSetting lacks.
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
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
    /// <summary>
    /// Root of the setting that MainControlManager.DeviceCommunicationSetting returns by casting
    /// the base Setting.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.StatusInfoNS
{
    /// <summary>
    /// Each entry can carry a Result, a Fault, or both; XmlSerializer leaves any that are absent as
    /// null.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.FaultNS.Fault Fault { get; set; }
    }
    /// <summary>
    /// XmlElement on an array makes XmlSerializer write each item as its own StatusErrorInfo
    /// element directly inside ErrorInfoList, with no wrapper element.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList> { [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; } }
    /// <summary>
    /// Returned by AppReqExtSetApplicationInfo alongside the ref response. TotalStatus is text, and
    /// ErrorInfoList holds the entries.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo> { public string TotalStatus { get; set; } public ErrorInfoList ErrorInfoList { get; set; } }
}
