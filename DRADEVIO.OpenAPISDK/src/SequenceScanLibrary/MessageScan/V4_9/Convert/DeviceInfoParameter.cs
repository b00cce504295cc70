/*
 * Turns an AppResExtGetDeviceInfo message into a DeviceInfo for the job library. It builds a table
 * of member-name pairs and hands it, with the input and a new DeviceInfo, to CopyValue.CopyTo. The
 * class holds no state; its only method is static and builds its table and CopyValue afresh on
 * each call.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {

        }
        #region SDK I/F
        /// <summary>
        ///  ResSDK返却用メッセージ定義に返却値を格納する
        /// </summary>
        /// <param name="input">SDK返却用メッセージ定義</param>
        /// <returns>SDK返却用メッセージ定義</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            DeviceInfo output = new DeviceInfo();
            // Each row pairs a source member, prefixed with the input type name, with the
            // same-named member of DeviceInfo; all 15 rows use identical member names on both
            // sides. These are string literals, so renaming a property on either type still
            // compiles but breaks the pairing.
            string[,] table ={
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"} };
            CopyValue CopyValue = new CopyValue();
            // The false flag goes with tables whose first column names the input type, the same
            // layout used by every ToReqSdkIF and ToRptSdkIF method in these converters.
            CopyValue.CopyTo(false, table, input, output);

            return output;
        }
        #endregion
    }
}
