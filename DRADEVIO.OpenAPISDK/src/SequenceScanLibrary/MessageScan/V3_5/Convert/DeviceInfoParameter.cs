/*
 * Converts the device-information response from a MessageScan 3.5 message (AppResExtGetDeviceInfo)
 * into the SequenceJobLibrary DeviceInfo object. ToResSdkIF builds a name table, creates an empty
 * DeviceInfo and hands both, with the input, to CopyValue.CopyTo. Nothing is assigned to the
 * output after that call, so every value the returned object carries comes from CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API DeviceInfoパラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a path on the input type, AppResExtGetDeviceInfo (left), with a path
            // on the output type, DeviceInfo (right). All fifteen rows keep the same property name
            // on both sides. The table is rebuilt on every call and is the whole mapping this
            // method gives CopyTo, so a property added to either type needs a row here to be part
            // of it.
            string[,] COPY_TABLE = new string[,] {
            {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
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

            // Created empty here and filled only through CopyTo, so a field with no row in the
            // table keeps whatever DeviceInfo's constructor gives it.
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output =
                new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copy = new CopyValue();
            // false is passed here, as in every conversion in these files whose input is the
            // MessageScan3_5Library type; the conversions that build a MessageScan3_5Library type
            // pass true.
            copy.CopyTo(false, COPY_TABLE, input, output);

            return output;
        }
    }
}
