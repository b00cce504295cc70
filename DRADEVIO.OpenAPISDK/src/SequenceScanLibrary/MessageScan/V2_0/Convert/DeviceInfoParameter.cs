/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo object
 * into the sequence library's DeviceInfo object. The constructor builds a fixed two-column table
 * that pairs each message-side member path with the SDK-side path of the same member. ToResSdkIF
 * then hands that table, the input and a newly created DeviceInfo to CopyValue.CopyTo, which fills
 * the result. This class offers only that one direction.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Row i pairs a message-side path in column 0 with its SDK-side path in column 1, each
        /// written as a simple type name, a dot and a member name, for example
        /// AppResExtGetDeviceInfo.DeviceInformation paired with DeviceInfo.DeviceInformation in row
        /// 0.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public DeviceInfoParameter()
        {
            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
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
                                              { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" } };

            // The table above is a local variable that shares this field's name, so this
            // assignment is what stores it. Without it the field stays null and ToResSdkIF would
            // pass null to CopyTo.
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→SDKSequenceLibrary
        /// </summary>
        /// <param name="input">デバイス情報取得入力情報</param>
        /// <returns>デバイス情報取得情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(OpenAPISDK.MessageScan2_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // A new result is built on every call and returned after CopyTo, so each caller gets
            // an object not shared with earlier calls.
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo result = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(false, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
