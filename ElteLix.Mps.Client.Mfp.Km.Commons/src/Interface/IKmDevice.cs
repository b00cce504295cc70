using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using ElteLix.Mps.Client.Mfp.Km.Commons.Implementation;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Interface
{
    /// <summary>
    /// A KM device: how to reach it, and what was read from it (installed applications, function versions).
    /// </summary>
    public interface IKmDevice
    {
        string IpAddress { get; set; }
        string MacAddress { get; set; }
        string Password { get; set; }
        int OpenApiVersionMajor { get; set; }
        int OpenApiVersionMinor { get; set; }
        ApplicationInfoCollection InstalledApplications { get; set; }
        DeviceFunctionVersion AuthBrowserFunctionVersion { get; set; }
        DeviceFunctionVersion PullPrintBrowserFunctionVersion { get; set; }
        bool ScanToAppBrowserFunctionVersionExists { get; set; }
    }
}
