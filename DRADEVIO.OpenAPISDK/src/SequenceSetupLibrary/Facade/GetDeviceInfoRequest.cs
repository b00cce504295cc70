/*
 * Reads a device's information through its setup function and returns it as XML-serializable data.
 * GetDeviceInfoRequest.Send checks the requested function version and opens a new
 * MainControlManager for the given IP address. It configures that manager from the client protocol
 * and sends the request as the AppReqExtGetDeviceInfo message. The reply is deserialized into
 * GetDeviceInfoResponse, and only its DeviceInfo is returned. In the DeviceInfo classes, each list
 * is written as repeated named child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using AddressInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS.AddressInfo;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationInfoNS
{
    /// <summary>An application installed on the device: its number, name and function version.</summary>
    public class ApplicationInfo
    {
        public int No { get; set; }
        public string Name { get; set; }
        public SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>What the device's scanner can do.</summary>
    public class ScanFunctionInfo
    {
        /// <summary>
        /// Each list starts empty, so it is not null right after construction. Its entries
        /// serialize as Value elements.
        /// </summary>
        [XmlArrayItem("Value")] public List<string> ColorTypes { get; set; } = new List<string>();
        [XmlArrayItem("Value")] public List<string> Resolutions { get; set; } = new List<string>();
        [XmlArrayItem("Value")] public List<string> FileTypes { get; set; } = new List<string>();
        [XmlArrayItem("Value")] public List<string> Sizes { get; set; } = new List<string>();
    }

    public class ScanInfo { public ScanFunctionInfo Function { get; set; } = new ScanFunctionInfo(); }

    /// <summary>A device function (its OpenAPI name) and the function version the device speaks.</summary>
    public class FunctionInfo { public string Name { get; set; } public int Major { get; set; } public int Minor { get; set; } }

    /// <summary>The device's information: its functions and their versions, the installed applications, the scanner.</summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Entries serialize as Function and Application elements, and all three members start
        /// non-null.
        /// </summary>
        [XmlArrayItem("Function")] public List<FunctionInfo> Functions { get; set; } = new List<FunctionInfo>();
        [XmlArrayItem("Application")] public SequenceSetupLibrary.Facade.ApplicationInfoCollection Applications { get; set; } = new SequenceSetupLibrary.Facade.ApplicationInfoCollection();
        public ScanInfo Scan { get; set; } = new ScanInfo();
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    /// <summary>The setup messages exchanged with one device (see MessageControlBase; the Auth library's settings and status).</summary>
    public class MainControlManager : MessageControlBase
    {
        public MainControlManager(AddressInfo addressInfo) : base(addressInfo)
        {
        }

        public StatusInfo AppReqExtGetDeviceInfo(Facade.GetDeviceInfoRequest request, ref Facade.GetDeviceInfoResponse response)
        {
            // The message name passed here matches the request's XmlRoot. The reply is
            // deserialized into the response passed by ref.
            return Send<StatusInfo, Facade.GetDeviceInfoResponse>("AppReqExtGetDeviceInfo", request, ref response);
        }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ApplicationInfoCollection : List<IF.ApplicationInfoNS.ApplicationInfo> { }

    /// <summary>
    /// Reads the device's information through its setup function. Send gives it; a NACK (SDKLibraryNackException), a
    /// fault or a failed connection is thrown.
    /// </summary>
    [XmlRoot("AppReqExtGetDeviceInfo")]
    public class GetDeviceInfoRequest : DataModelsBase, IAppRequest
    {
        public GetDeviceInfoRequest()
        {
            // Each request gets its own client protocol, preset to the Setup application type. A
            // caller can adjust its function version before calling Send.
            ClientProtocol = new OpenAPIClientProtocol();
            ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;
        }

        public SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// XmlIgnore keeps the client protocol out of the serialized message. The version it leads
        /// to is sent through FunctionVersion instead.
        /// </summary>
        [XmlIgnore] public OpenAPIClientProtocol ClientProtocol { get; private set; }

        public DeviceInfo Send(string ipAddress)
        {
            // The checked version is stored on the request before sending. It is therefore part of
            // the serialized message and stays on the object after Send returns.
            FunctionVersion = FunctionVersionManager.Check(ClientProtocol.FunctionVersion, ApplicationType.Setup);
            // A fresh manager is created on every call, so nothing is kept between two Sends.
            MainControlManager main = new MainControlManager(new AddressInfo { IPAddress = ipAddress });
            main.InitDeviceCommunicationSetting(FunctionVersionManager.ToSendSetting(ClientProtocol, FunctionVersion));
            GetDeviceInfoResponse response = null;
            // The status is passed to ThrowOnError before the response is read.
            FunctionVersionManager.ThrowOnError(main.AppReqExtGetDeviceInfo(this, ref response));
            return response.DeviceInfo;
        }
    }

    [XmlRoot("AppResExtGetDeviceInfo")]
    public class GetDeviceInfoResponse : DataModelsBase
    {
        public SequenceAuthLibrary.IF.Common.ResultNS.Result Result { get; set; }
        public DeviceInfo DeviceInfo { get; set; }
    }
}
