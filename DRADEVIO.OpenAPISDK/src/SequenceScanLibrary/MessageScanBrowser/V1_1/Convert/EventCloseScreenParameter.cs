/*
 * Converts the screen-close exchange. An incoming MessageScanBrowser1_1Library
 * DevReqExtCloseScreen becomes the SequenceGeneralBrowserLibrary ReqCloseScreen, and a
 * ResCloseScreen becomes the outgoing DevResExtCloseScreen. Each static method lists member-name
 * pairs with the message type first, creates an empty target and hands both objects and the table
 * to CopyValue.CopyTo, which does the copying.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventCloseScreen変換クラス
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// EventCloseScreenコンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {
            // 未使用
        }

        /// <summary>
        /// REQメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面終了要求</param>
        /// <returns>変換した画面終了要求</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
                             };

            // Seven members are passed for the request, including ScanSetting, Screen and
            // BoxSetting. The flag is false, and the first column names the input type.
            ReqCloseScreen output = new ReqCloseScreen();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }

        /// <summary>
        /// RESメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面終了応答</param>
        /// <returns>変換した画面終了応答</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
                             };
            // Only Result and DisplayError are listed for the response, so no other ResCloseScreen
            // member is handed to the copy. The flag is true, and the output type is named first.
            DevResExtCloseScreen output = new DevResExtCloseScreen();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
    }
}
