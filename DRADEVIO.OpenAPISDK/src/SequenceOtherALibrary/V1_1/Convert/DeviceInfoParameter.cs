/*
 * Converts a message-library AppResExtGetDeviceInfo response into the SDK-side DeviceInfo by
 * running CopyValue over a table of matching property paths.
 */
#region Using

using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert
{
    /// <summary>
    /// DeviceInfo変換構造体
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// DeviceInfo変換テーブル
        /// </summary>
        private string[,] ResParameterTable;

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
            // Each row pairs the message path in column 0 with the SDK path in column 1. All
            // thirteen rows use the same property name on both sides, so CopyValue.AToB converts
            // each top-level section as a whole object or array.
            this.ResParameterTable = new string[,] {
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
                { "AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity" },
				{ "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
            };
        }
        #endregion

        #region メソッド
        /// <summary>
        /// レスポンスメッセージを変換する
        /// </summary>
        /// <param name="input">21型のレスポンスメッセージ</param>
        /// <returns>20型のレスポンスメッセージ</returns>
        public IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageOtherA1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // A new DeviceInfo receives the copied sections. Passing false makes CopyTo read
            // column 0 from input and write column 1, and the rows apply because the output's type
            // name is DeviceInfo. Sections that are null in input keep whatever the new DeviceInfo
            // holds, and a null input makes CopyTo throw ArgumentNullException.
            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, this.ResParameterTable, input, output);
            return output;
        }
        #endregion
    }
}
