/*
 * Builds a DeviceInfo object for the sequence job library from an AppResExtGetDeviceInfo response
 * of MessageScanBrowser4_6Library. The single static method reads no property itself. It fills a
 * table of property-path pairs, creates an empty DeviceInfo and hands the table and both objects
 * to CopyValue.CopyTo. The table has fifteen rows, one per top-level section from
 * DeviceInformation to JobLogInformation, and every row uses the same property name on both sides.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// レスポンスパラメーターの変換リストを表すクラスです。
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(IFSDKMessageScanBrowser46.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo
            input)
        {
            // Each row pairs a path on the input type, prefixed with AppResExtGetDeviceInfo, with
            // a path on the output type, prefixed with DeviceInfo. Because these are plain
            // strings, the compiler does not check them when a property is renamed, so a rename on
            // either side must be repeated here.
            string[,] Reference = new string[,]
            { {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
              {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
              {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
              {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
              {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
              {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
              {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
              {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
              {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
              {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
              {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
              {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
              {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
              {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
              {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };
            // The output starts as a freshly constructed DeviceInfo, so a section that CopyTo does
            // not fill keeps whatever that constructor gives it.
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            // The flag is false because the table's first column names the input type; every
            // conversion in these files that passes true has the output type in its first column.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }
    }
}
