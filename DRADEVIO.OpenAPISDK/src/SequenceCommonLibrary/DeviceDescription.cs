/*
 * XML shapes for a device description document under a "root" element: the device's UDN, its
 * OpenAPI port, SSL flag and supported protocol versions, and its external function list with
 * per-function versions. DeviceDescriptionSetting holds the IP address and proxy used to reach the
 * device. ResultStatus reports success or failure with error details.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public int Major { get; set; } public int Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    public class OpenApiVersion : DataModelsBase<OpenApiVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    public class SupportVersion : DataModelsBase<SupportVersion> { public OpenApiVersion OpenApiVersion { get; set; } }
    /// <summary>
    /// XmlElement without a wrapper reads each SupportVersion as a repeated element directly inside
    /// SupportVersionList.
    /// </summary>
    public class SupportVersionList : DataModelsBase<SupportVersionList> { [XmlElement("SupportVersion")] public SupportVersion[] SupportVersion { get; set; } }
    public class OpenApiConfiguration : DataModelsBase<OpenApiConfiguration> { public int PortNo { get; set; } public bool Ssl { get; set; } }
    public class Configuration : DataModelsBase<Configuration>
    {
        public OpenApiConfiguration OpenApiConfiguration { get; set; }
        public SupportVersionList SupportVersionList { get; set; }
    }
    public class FunctionVersionInfo : DataModelsBase<FunctionVersionInfo> { public int Major { get; set; } public int Minor { get; set; } }
    /// <summary>
    /// Type is a plain integer here, not an enum, so any value read from the document is kept as
    /// is.
    /// </summary>
    public class FunctionInfo : DataModelsBase<FunctionInfo> { public int Type { get; set; } public FunctionVersionInfo FunctionVersion { get; set; } }
    public class FunctionInfoList : DataModelsBase<FunctionInfoList>
    {
        /// <summary>
        /// Kept as text, separate from the length of the FunctionInfo array.
        /// </summary>
        public string ArraySize { get; set; }
        /// <summary>
        /// Repeated FunctionInfo elements sit directly inside FunctionInfoList.
        /// </summary>
        [XmlElement("FunctionInfo")] public FunctionInfo[] FunctionInfo { get; set; }
    }
    public class External : DataModelsBase<External> { public FunctionInfoList FunctionInfoList { get; set; } }
    public class Device : DataModelsBase<Device> { public string UDN { get; set; } }
    /// <summary>
    /// The document element is "root", not the class name.
    /// </summary>
    [XmlRoot("root")]
    public class DeviceDescription : DataModelsBase<DeviceDescription>
    {
        /// <summary>
        /// The lower-case property name is the element name, "device".
        /// </summary>
        public Device device { get; set; }
        public Configuration Configuration { get; set; }
        public External External { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS
{
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps the credentials out of any serialized form; they are set in code only.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    public class DeviceDescriptionSetting : DataModelsBase<DeviceDescriptionSetting>
    {
        public string IPAddress { get; set; }
        public ProxySetting ProxySetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS
{
    /// <summary>
    /// SUCCESS is 1 and FAILURE 2, the same numbers as "1" and "2" in the auth library's
    /// ResultInfo.
    /// </summary>
    public enum ResultStatusInfo { SUCCESS = 1, FAILURE = 2 }
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } }
    /// <summary>
    /// ResultStatusInfo is a string here, not the enum of the same name, so it carries whatever
    /// text the message held.
    /// </summary>
    public class ResultStatus : DataModelsBase<ResultStatus> { public string ResultStatusInfo { get; set; } public ErrorInfo ErrorInfo { get; set; } }
}
