/*
 * Turns the device-information response from the MessageScanBrowser 4.8 message library into the
 * SDK's DeviceInfo. The one static method builds a string table that pairs "Type.Property" names,
 * with AppResExtGetDeviceInfo properties on the left and DeviceInfo properties on the right. It
 * creates an empty DeviceInfo, passes it with the input and the table to CopyValue.CopyTo, and
 * returns it.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    /// <summary>
    /// Holds no state. Each call to its static method builds its own table and target, so
    /// concurrent calls share nothing here.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // コピー
            string[,] ary =
            {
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
            // A fresh target on every call, so one conversion's result is never reused by another.
            DeviceInfo output = new DeviceInfo();
            // false goes with this table's column order, where the first column names the source
            // type and the second the target type.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }
    }
}
