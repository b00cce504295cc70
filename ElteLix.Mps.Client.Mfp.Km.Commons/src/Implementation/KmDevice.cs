using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    /// <summary>A function version of a device function (for example the authentication browser's 4.1).</summary>
    public class DeviceFunctionVersion
    {
        public int MajorFunctionVersion { get; set; }
        public int MinorFunctionVersion { get; set; }
    }

    /// <summary>A KM device; the OpenAPI protocol version defaults to the one the SDK sends.</summary>
    public class KmDevice : IKmDevice
    {
        public string IpAddress { get; set; }
        public string MacAddress { get; set; }
        public string Password { get; set; }
        public int OpenApiVersionMajor { get; set; } = 101;
        public int OpenApiVersionMinor { get; set; }
        public ApplicationInfoCollection InstalledApplications { get; set; } = new ApplicationInfoCollection();
        public DeviceFunctionVersion AuthBrowserFunctionVersion { get; set; }
        public DeviceFunctionVersion PullPrintBrowserFunctionVersion { get; set; }
        public bool ScanToAppBrowserFunctionVersionExists { get; set; }
    }
}
