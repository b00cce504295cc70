/*
 * Converts the screen-retrieval exchange. An incoming DevReqExtGetScreen becomes the
 * SequenceGeneralBrowserLibrary ReqGetScreen, while the answer comes from the SequenceScanLibrary
 * ResGetScreen and becomes DevResExtGetScreen. The request and response SDK types thus come from
 * two different libraries. Both methods still follow the same pattern of a table plus
 * CopyValue.CopyTo, with the message type named first.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventGetScreen変換クラス
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// EventGetScreenコンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
            // 未使用
        }

        /// <summary>
        /// REQメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面取得要求</param>
        /// <returns>変換した画面取得要求</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                                { "DevReqExtGetScreen.User", "ReqGetScreen.User"},
                                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
                             };

            // The request table matches the GetData one, except that EventInfo takes the place of
            // Screen. The flag is false.
            ReqGetScreen output = new ReqGetScreen();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }

        /// <summary>
        /// RESメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面取得応答</param>
        /// <returns>変換した画面取得応答</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                             };
            // Result and Screen go back to the device message with the flag true. A ResGetScreen
            // member not listed here is not handed to the copy.
            DevResExtGetScreen output = new DevResExtGetScreen();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
    }
}
