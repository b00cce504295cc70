// Message classes of MessageJob3_5Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AddressInfoNS
{
    /// <summary>
    /// MainControlManager's constructor takes this type and passes it to its base; neither address
    /// string is format-checked here.
    /// </summary>
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FaultNS
{
    /// <summary>
    /// FaultResult is reached as Fault.detail.Result; its four members stay as unparsed strings.
    /// </summary>
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    public class detail : DataModelsBase<detail> { public FaultResult Result { get; set; } }
    /// <summary>
    /// With XmlSerializer the property names are the element names, so the lowercase faultcode,
    /// faultstring and detail match the children of a SOAP 1.1 Fault and must keep that spelling.
    /// </summary>
    public class Fault : DataModelsBase<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// Major, Minor and Special are strings, so any comparison of versions is textual unless a
    /// caller parses them. This one type is shared by the connect request, the connect response,
    /// the job log report and FunctionVersionSetting.
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.ResultNS
{
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } }
    /// <summary>
    /// When the ErrorInfo element is absent, XmlSerializer leaves the property null, so readers
    /// check it before reading Code or Description.
    /// </summary>
    public class Result : DataModelsBase<Result> { public string ResultInfo { get; set; } public ErrorInfo ErrorInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.SessionNS
{
    public class Session : DataModelsBase<Session> { public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// OutputType and MaxSize are bare ints with no range check here, so zero or negative values
    /// are accepted as read.
    /// </summary>
    public class LogInfo : DataModelsBase<LogInfo>
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
    public class CommonLibrarySetting : DataModelsBase<CommonLibrarySetting> { public LogInfo LogInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DevReqExtConnectNS
{
    /// <summary>
    /// Each message namespace declares its own ApplicationRegistration and DeviceInformation. This
    /// one has Name, Node and No, while the job log report's version has only Node. Objects of one
    /// cannot be assigned to the other's property, so values are copied member by member.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Langcode is a free string; each of the three nested parts is a separate object that may be
    /// null.
    /// </summary>
    public class DevReqExtConnect : DataModelsBase<DevReqExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : DataModelsBase<DevResExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DevRptExtNotifyJobLogStatusNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// JobLogStatus and LogFileInfo arrive as plain strings; no status values are defined or
    /// checked in this class.
    /// </summary>
    public class DevRptExtNotifyJobLogStatus : DataModelsBase<DevRptExtNotifyJobLogStatus>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string JobLogStatus { get; set; }
        public string LogFileInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public string Major { get; set; } public string Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    /// <summary>
    /// Splits into a protocol version (Major, Minor) and an implementation version (Core,
    /// DeviceCustomize), all strings.
    /// </summary>
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading Credentials, so after loading it
        /// is unset and must be assigned in code.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// SendSetting and ReceiveSetting each have their own Port, Ssl, Timeout and SslProtocolType,
    /// so the two directions are set independently. The certificate member is CertificateFile here
    /// but CertificateFilePath in ReceiveSetting, and the property name is the element name.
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
    /// MainControlManager.DeviceCommunicationSetting casts its Setting to this type. Each of the
    /// four parts may be null.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public Common.DeviceLoginSettingNS.DeviceLoginSetting DeviceLoginSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.StatusInfoNS
{
    /// <summary>
    /// Has slots for both a Result and a Fault; nothing here requires either one to be set.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.FaultNS.Fault Fault { get; set; }
    }
    /// <summary>
    /// XmlElement on the array makes each StatusErrorInfo a direct repeated child of ErrorInfoList,
    /// instead of items nested in an extra wrapper element of the same name.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList> { [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; } }
    public class StatusInfo : DataModelsBase<StatusInfo> { public string TotalStatus { get; set; } public ErrorInfoList ErrorInfoList { get; set; } }
}
