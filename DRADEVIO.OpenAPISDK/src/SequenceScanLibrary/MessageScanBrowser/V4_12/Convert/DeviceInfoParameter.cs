/*
 * Converts an AppResExtGetDeviceInfo into the sequence library's DeviceInfo. The one static method
 * builds a table of matching property paths, creates an empty DeviceInfo, passes both with the
 * input to CopyValue.CopyTo, and returns that object. No state is kept between calls, so each call
 * returns a new instance.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class DeviceInfoParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
            AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the AppResExtGetDeviceInfo side with a path on the
            // DeviceInfo side under the same property name, e.g. AppResExtGetDeviceInfo.HDD with
            // DeviceInfo.HDD. A property left out of these 15 rows is never handed to CopyTo.
            string[,] settingList = {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };
            DeviceInfo result = new DeviceInfo();
            // The flag is false because the first column names the input type. Across these
            // converters, false goes with input-first tables and true with result-first tables, so
            // keep that pairing when a table is changed.
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }
    }
}
