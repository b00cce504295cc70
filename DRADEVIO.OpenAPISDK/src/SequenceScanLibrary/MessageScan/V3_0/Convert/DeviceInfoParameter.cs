/*
 * Converts a device-information response from the message-layer type AppResExtGetDeviceInfo into
 * the SDK-side DeviceInfo. The one static method fills a table of property-name pairs, creates an
 * empty DeviceInfo, and hands the table, the input and the new object to CopyValue.CopyTo. It
 * passes false, as every Message-to-SDK conversion in these converters does. Nothing is kept
 * between calls, so each call stands alone.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// Holds no fields, and its converter is static, so callers need no instance.
    /// </summary>
    class DeviceInfoParameter
    {
        public DeviceInfoParameter() { }

        /// <summary>
        /// res: Message → SDK
        /// </summary>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Pair table with one row per property: column 0 names the AppResExtGetDeviceInfo side
            // and column 1 names the DeviceInfo side. The first dimension, 15, must match the
            // number of rows filled in. Writing a sixteenth row without raising it throws
            // IndexOutOfRangeException, and a row that is never filled stays null in both columns.
            string[,] diff = new string[15, 2];

            diff[0, 0] = "AppResExtGetDeviceInfo.DeviceInformation";
            diff[0, 1] = "DeviceInfo.DeviceInformation";
            diff[1, 0] = "AppResExtGetDeviceInfo.ScannerInformation";
            diff[1, 1] = "DeviceInfo.ScannerInformation";
            diff[2, 0] = "AppResExtGetDeviceInfo.OpenAPIInformation";
            diff[2, 1] = "DeviceInfo.OpenAPIInformation";
            diff[3, 0] = "AppResExtGetDeviceInfo.AuthenticationInformation";
            diff[3, 1] = "DeviceInfo.AuthenticationInformation";
            diff[4, 0] = "AppResExtGetDeviceInfo.PanelInformation";
            diff[4, 1] = "DeviceInfo.PanelInformation";
            diff[5, 0] = "AppResExtGetDeviceInfo.NetworkInformation";
            diff[5, 1] = "DeviceInfo.NetworkInformation";
            diff[6, 0] = "AppResExtGetDeviceInfo.ScanFunctionInformation";
            diff[6, 1] = "DeviceInfo.ScanFunctionInformation";
            diff[7, 0] = "AppResExtGetDeviceInfo.UserContact";
            diff[7, 1] = "DeviceInfo.UserContact";
            diff[8, 0] = "AppResExtGetDeviceInfo.SupportFunction";
            diff[8, 1] = "DeviceInfo.SupportFunction";
            diff[9, 0] = "AppResExtGetDeviceInfo.HDD";
            diff[9, 1] = "DeviceInfo.HDD";
            diff[10, 0] = "AppResExtGetDeviceInfo.AuthenticationDeviceList";
            diff[10, 1] = "DeviceInfo.AuthenticationDeviceList";
            diff[11, 0] = "AppResExtGetDeviceInfo.Capability";
            diff[11, 1] = "DeviceInfo.Capability";
            diff[12, 0] = "AppResExtGetDeviceInfo.PrintFunctionInformation";
            diff[12, 1] = "DeviceInfo.PrintFunctionInformation";
            diff[13, 0] = "AppResExtGetDeviceInfo.InputStringLimitation";
            diff[13, 1] = "DeviceInfo.InputStringLimitation";
            diff[14, 0] = "AppResExtGetDeviceInfo.JobLogInformation";
            diff[14, 1] = "DeviceInfo.JobLogInformation";

            // A new target is made on every call, so the returned DeviceInfo object is never one
            // handed out by an earlier call.
            DeviceInfo responseSdkIF = new DeviceInfo();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, responseSdkIF);

            return responseSdkIF;
        }

    }
}
