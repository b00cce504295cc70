/*
 * Converts the MessageScanBrowser1_1Library device-information response, AppResExtGetDeviceInfo,
 * into the SequenceJobLibrary DeviceInfo. The one static method builds a table of fifteen
 * member-name pairs, creates an empty DeviceInfo and passes the table, source and target to
 * CopyValue.CopyTo, which does the copying. Each row names the same member on both types and
 * differs only in the type prefix. The constructor does nothing, and instances carry no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// デバイス情報取得応答変換クラス
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// デバイス情報取得要求コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
            // 未使用
        }

        /// <summary>
        /// デバイス情報取得応答変換メソッド
        /// </summary>
        /// <param name="input">デバイス情報取得応答</param>
        /// <returns>変換したデバイス情報取得応答</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            //変換させるデータ名
            string[,] copy = {
                                 { "AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"  },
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

            // A new DeviceInfo is the copy target on each call, and the table above is rebuilt on
            // each call too, so calls share nothing. The flag is false, like the other
            // message-to-SDK converters here, whose first column names the input type. The names
            // are plain strings, so the compiler does not check them. Renaming a member on either
            // type means editing the matching row by hand, and a member left out of the table is
            // not handed to CopyTo.
            DeviceInfo output = new DeviceInfo();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }
    }
}
