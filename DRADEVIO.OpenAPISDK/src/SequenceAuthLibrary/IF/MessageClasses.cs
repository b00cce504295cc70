// Message classes of the Auth, Pull and Setup sequence libraries: the device address, the communication settings and
// the status of an application request, in the shape of the message libraries' classes (read by MessageControlBase).
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// Given to MainControlManager's constructor, which passes it to its base.
    /// </summary>
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// All parts are strings. FunctionVersionManager.Check fills them from the numeric version, so
    /// 4.10 becomes Major "10"'s partner pair "4" and "10".
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS
{
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } }

    /// <summary>The result of a message: ResultInfo "1" accepted, "2" refused with ErrorInfo.</summary>
    public class Result : DataModelsBase<Result>
    {
        /// <summary>
        /// AuthDevResponse writes "1" or "2" here, and treats any value other than "1" as refused
        /// when reading.
        /// </summary>
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS
{
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps the credentials out of any serialized form. ToSendSetting copies them
        /// from the protocol's ProxyCredentials.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// Filled only by FunctionVersionManager.ToSendSetting, from the client protocol's port, SSL,
    /// certificate, timeout and login.
    /// </summary>
    public class SendSetting : DataModelsBase<SendSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int Timeout { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public ProxySetting ProxySetting { get; set; }
    }
    /// <summary>
    /// Filled only by FunctionVersionManager.ToReceiveSetting: the port, SSL and certificate path
    /// come from its arguments, the rest from the shared server settings.
    /// </summary>
    public class ReceiveSetting : DataModelsBase<ReceiveSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public CommonLibrary.Facade.SslProtocolType SslProtocolType { get; set; }
    }
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
    /// <summary>
    /// ToSendSetting sets SendSetting and FunctionVersionSetting and leaves ReceiveSetting null;
    /// ToReceiveSetting sets only ReceiveSetting.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// ThrowOnError uses ProcessName and Result when StatusID is the NACK id, and Fault in every
    /// other error case.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Fault Fault { get; set; }
    }
    /// <summary>
    /// The lower-case names match the faultcode and faultstring elements of a SOAP 1.1 fault.
    /// </summary>
    public class Fault : DataModelsBase<Fault> { public string faultcode { get; set; } public string faultstring { get; set; } }
    /// <summary>
    /// XmlElement without a wrapper reads repeated StatusErrorInfo elements directly inside
    /// ErrorInfoList.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList> { [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; } }
    /// <summary>
    /// TotalStatus is compared with MessageSender.STATUS_OK; ErrorInfoList is read only when it
    /// differs.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo> { public string TotalStatus { get; set; } public ErrorInfoList ErrorInfoList { get; set; } }
}
