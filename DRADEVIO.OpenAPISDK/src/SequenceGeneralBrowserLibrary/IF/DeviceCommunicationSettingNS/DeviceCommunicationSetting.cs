// The device communication setting of the GeneralBrowser sequence library, the same shape as the Link library's.
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public string Major { get; set; } public string Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    /// <summary>
    /// Nests a ProtocolVersion (Major, Minor) and an ImplementVersion (Core, DeviceCustomize), all
    /// strings. SendSetting carries one OpenAPIVersion.
    /// </summary>
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    /// <summary>
    /// Holds a user name and a password as plain string properties. SendSetting carries one
    /// instance of it.
    /// </summary>
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps the NetworkCredential out of XML serialization. It is neither written
        /// nor restored with the rest of the proxy setting, so it has to be set again after
        /// deserializing.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// Settings for the sending side: the port, an SSL flag with a certificate file, a timeout, and
    /// the nested version, authentication and proxy groups. The int and bool members default to 0
    /// and false when never set.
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
    /// Settings for the receiving side. Unlike SendSetting, it names its certificate
    /// CertificateFilePath and adds client-certificate, keep-alive and proxy-use members.
    /// </summary>
    public class ReceiveSetting : DataModelsBase<ReceiveSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public bool UseProxy { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
    }
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        /// <summary>
        /// Each constant joins the class name and one property name with a dot, one constant for
        /// each of the first three settings. SessionSetting has no such constant.
        /// </summary>
        public const string PARAMETER_NAME_SENDSETTING = "DeviceCommunicationSetting.SendSetting";
        public const string PARAMETER_NAME_RECEIVESETTING = "DeviceCommunicationSetting.ReceiveSetting";
        public const string PARAMETER_NAME_FUNCTIONVERSIONSETTING = "DeviceCommunicationSetting.FunctionVersionSetting";
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
        public SessionSetting SessionSetting { get; set; }
    }
}
