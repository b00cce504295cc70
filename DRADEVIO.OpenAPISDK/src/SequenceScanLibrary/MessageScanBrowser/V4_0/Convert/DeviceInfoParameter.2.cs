/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo shape
 * into the SDK-side DeviceInfo. The single static method builds a fixed table of member paths and
 * creates an empty DeviceInfo. It then hands the flag, the table, the input and the result to
 * CopyValue.CopyTo with the check flag off, and returns the filled object. Nothing is kept between
 * calls, because the table and the CopyValue instance are created anew on every conversion.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// DeviceInfo引数クラス
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// SDK I/F変換メソッド
        /// </summary>
        /// <param name="input">ent..OpenAPI.MessageScanBrowser4.O.AppResExtGetDeviceInfo</param>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the input type, in the first column, with the path of the
            // same member on DeviceInfo, in the second column. The fifteen rows, from
            // DeviceInformation through JobLogInformation, are the only members this method asks
            // to have carried over. To map a member that exists on both types, add a row here with
            // the same class-name prefixes as the existing rows.
            string[,] copyColumn = {
                {
                    "AppResExtGetDeviceInfo.DeviceInformation",
                    "DeviceInfo.DeviceInformation"
                },
                {
                    "AppResExtGetDeviceInfo.ScannerInformation",
                    "DeviceInfo.ScannerInformation"
                },
                {
                    "AppResExtGetDeviceInfo.OpenAPIInformation",
                    "DeviceInfo.OpenAPIInformation"
                },
                {
                    "AppResExtGetDeviceInfo.AuthenticationInformation",
                    "DeviceInfo.AuthenticationInformation"
                },
                {
                    "AppResExtGetDeviceInfo.PanelInformation",
                    "DeviceInfo.PanelInformation"
                },
                {
                    "AppResExtGetDeviceInfo.NetworkInformation",
                    "DeviceInfo.NetworkInformation"
                },
                {
                    "AppResExtGetDeviceInfo.ScanFunctionInformation",
                    "DeviceInfo.ScanFunctionInformation"
                },
                {
                    "AppResExtGetDeviceInfo.UserContact",
                    "DeviceInfo.UserContact"
                },
                {
                    "AppResExtGetDeviceInfo.SupportFunction",
                    "DeviceInfo.SupportFunction"
                },
                {
                    "AppResExtGetDeviceInfo.HDD",
                    "DeviceInfo.HDD"
                },
                {
                    "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                    "DeviceInfo.AuthenticationDeviceList"
                },
                {
                    "AppResExtGetDeviceInfo.Capability",
                    "DeviceInfo.Capability"
                },
                {
                    "AppResExtGetDeviceInfo.PrintFunctionInformation",
                    "DeviceInfo.PrintFunctionInformation"
                },
                {
                    "AppResExtGetDeviceInfo.InputStringLimitation",
                    "DeviceInfo.InputStringLimitation"
                },
                {
                    "AppResExtGetDeviceInfo.JobLogInformation",
                    "DeviceInfo.JobLogInformation"
                }
            };
            // The result starts as a fresh DeviceInfo, and the method requests no member beyond
            // the rows listed above.
            DeviceInfo result = new DeviceInfo();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            // Returns the object that CopyTo fills in place, so this method never returns null.
            return result;
        }
    }
}
