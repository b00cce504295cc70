/*
 * Builds the job library's DeviceInfo from an AppResExtGetDeviceInfo message. It hands
 * CopyValue.CopyTo three things: a table of fifteen field-name pairs, a new empty DeviceInfo and
 * the input. In each pair the left column names the message member and the right the DeviceInfo
 * member, and every pair here uses the same member name on both sides. The false flag matches the
 * one the other incoming conversions in this folder pass.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// The table and the output are created fresh on every call, so nothing carries over
        /// between calls. To carry another member across, add a row with the AppResExtGetDeviceInfo
        /// name first and the DeviceInfo name second.
        /// </summary>
        public static SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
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

            // ResSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;
        }

    }
}
