/*
 * GetDeviceInfo sends one request to Device.IpAddress and caches the answer. Every later
 * function-version lookup reads from that cache. Only GetInstalledApps with refresh set sends a
 * new request, and it also copies the applications onto Device. The request carries the setup
 * version parsed by GetSetupFunctionVersion.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using ElteLix.Mps.Client.Mfp.Km.Commons.Constants;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;

namespace ElteLix.Mps.Client.Mfp.Km.Commons.Implementation
{
    /// <summary>
    /// Reads a device's information (GetDeviceInfoRequest of the setup function, at the lowest setup version the
    /// applications need) and gives its installed applications and the versions of its functions.
    /// </summary>
    public class DeviceInfoProvider : IDeviceInfoProvider
    {
        /// <summary>
        /// Null until the first read; replaced each time a refresh is requested.
        /// </summary>
        private DeviceInfo _deviceInfo;

        public DeviceInfoProvider(IKmDevice device)
        {
            Device = device;
        }

        public IKmDevice Device { get; }

        public IGenericResult GetInstalledApps(bool refresh, out ApplicationInfoCollection installedApps)
        {
            // Stays null if the read fails. Failures come back as an unsuccessful result, not as
            // an exception, and Device is left unchanged.
            installedApps = null;
            try
            {
                installedApps = GetDeviceInfo(refresh).Applications;
                Device.InstalledApplications = installedApps;
                return new GenericResult { Success = true };
            }
            catch (Exception ex)
            {
                return new GenericResult { Success = false, Message = ex.Message, Exception = ex };
            }
        }

        public DeviceFunctionVersion GetSetupFunctionVersion()
        {
            // Expects "major.minor". For example, "3.1" gives 3 and 1, and "3.1.5" also gives 3
            // and 1. A string with no dot throws IndexOutOfRangeException, and a non-numeric part
            // throws FormatException.
            string[] version = Application.SetupMinFunctionVersion.Split('.');
            return new DeviceFunctionVersion { MajorFunctionVersion = int.Parse(version[0]), MinorFunctionVersion = int.Parse(version[1]) };
        }

        public DeviceFunctionVersion GetAuthBrowserFunctionVersion()
        {
            return GetFunctionVersion(FunctionName.AuthBrowserName);
        }

        public DeviceFunctionVersion GetPullPrintBrowserFunctionVersion()
        {
            return GetFunctionVersion(FunctionName.PullPrintBrowserGeneralName);
        }

        public bool IsScanToAppBrowserFunctionVersionExists()
        {
            // True as soon as the device lists any function with that exact name.
            return GetFunctionVersion(FunctionName.BrowserGeneralName) != null;
        }

        /// <returns>The version the device gives for the named function, or null when it has no such function.</returns>
        private DeviceFunctionVersion GetFunctionVersion(string functionName)
        {
            // Names are compared exactly, and the first match wins. Exceptions from reading the
            // device are not caught here.
            FunctionInfo function = GetDeviceInfo(false).Functions.Find(f => f.Name == functionName);
            return function == null ? null : new DeviceFunctionVersion { MajorFunctionVersion = function.Major, MinorFunctionVersion = function.Minor };
        }

        private DeviceInfo GetDeviceInfo(bool refresh)
        {
            // The cache is reused unless it is empty or the caller asks for a refresh.
            if (_deviceInfo == null || refresh)
            {
                DeviceFunctionVersion setup = GetSetupFunctionVersion();
                GetDeviceInfoRequest request = new GetDeviceInfoRequest();
                request.ClientProtocol.FunctionVersion.Major = setup.MajorFunctionVersion;
                request.ClientProtocol.FunctionVersion.Minor = setup.MinorFunctionVersion;
                _deviceInfo = request.Send(Device.IpAddress);
            }
            return _deviceInfo;
        }
    }
}
