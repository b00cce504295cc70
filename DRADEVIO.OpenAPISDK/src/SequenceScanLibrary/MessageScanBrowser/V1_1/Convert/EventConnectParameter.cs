/*
 * Converts the connect exchange. A MessageScanBrowser1_1Library DevReqExtConnect becomes the
 * SequenceGeneralBrowserLibrary ReqConnect, and a ResConnect becomes a DevResExtConnect. Both
 * directions use a table of same-named member pairs and leave the copy to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventConnect変換クラス
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// EventConnectコンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
            // 未使用
        }

        /// <summary>
        /// REQメッセージ変換メソッド
        /// </summary>
        /// <param name="input">認証開始要求</param>
        /// <returns>変換した認証開始要求</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
                             };

            // Unlike most other incoming requests here, this one names no Session or User. It
            // carries Langcode alongside ApplicationRegistration and DeviceInformation, and the
            // flag is false.
            ReqConnect output = new ReqConnect();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }

        /// <summary>
        /// RESメッセージ変換メソッド
        /// </summary>
        /// <param name="input">認証開始応答</param>
        /// <returns>変換した認証開始応答</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevResExtConnect.Result", "ResConnect.Result" },
                                { "DevResExtConnect.Session", "ResConnect.Session" }
                             };
            // Session goes back alongside Result, which makes this the only SDK-to-message
            // response here that includes Session. The flag is true.
            DevResExtConnect output = new DevResExtConnect();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
    }
}
