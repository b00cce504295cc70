/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo into
 * the SDK-side DeviceInfo type, which lives under SequenceJobLibrary rather than
 * SequenceScanLibrary. Each call builds a fresh path-pair table and passes it, with the input and
 * a new output, to CopyValue.CopyTo, so nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.AppResExtGetDeviceInfoNS;
using MESS_SCAN_IF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Each of the fifteen rows pairs an input member with the same-named output member. For
        /// example, the HDD row pairs AppResExtGetDeviceInfo.HDD on the message side with
        /// DeviceInfo.HDD on the SDK side. A member without a row is not named to CopyTo by this
        /// method.
        /// </summary>
        public static MESS_SCAN_IF.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" }
                , { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" }
                , { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" }
                , { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" }
                , { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" }
                , { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" }
                , { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" }
                , { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" }
                , { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" }
                , { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" }
                , { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" }
                , { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" } 
                , { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
                , { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" }
                , { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" }
            };

            // マッピング
            MESS_SCAN_IF.DeviceInfo output = new MESS_SCAN_IF.DeviceInfo();
            // The flag is false here, as in every conversion in this folder that starts from a
            // message-library type; conversions toward the message library pass true.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }
    }
}
