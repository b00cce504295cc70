/*
 * Converts the screen-information request exchange of the message scan API. ToReqSdkIF maps
 * DevReqExtGetScreen into ReqGetScreen from the general browser library. ToResMessage maps
 * ResGetScreen, which comes from the scan library, back into DevResExtGetScreen. Both methods pass
 * a table of message/SDK path pairs and a new output object to CopyValue.CopyTo, with false for
 * the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;
using resIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// 画面情報取得要求
    /// </summary>
    class EventGetScreenParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; nothing in the class needs an instance.
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// The request table carries EventInfo and Langcode in addition to ApplicationRegistration,
        /// DeviceInformation, Session and User.
        /// </summary>
        public static IF.ReqGetScreen ToReqSdkIF(messageIF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                { "DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                { "DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                { "DevReqExtGetScreen.User","ReqGetScreen.User"},               // User
                { "DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},     // EventInfo
                { "DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}        // Langcode
            };

            var output = new IF.ReqGetScreen();
            // False: the message-side request is the input.
            new CopyValue().CopyTo(false, param, input, output);
            return output;

        }

        /// <summary>
        /// 結果変換（メッセージ）
        /// 画面情報取得要求
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>メッセージCS文法セット</returns>
        public static messageIF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(resIF.ResGetScreen input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevResExtGetScreen.Result","ResGetScreen.Result"},
                { "DevResExtGetScreen.Screen","ResGetScreen.Screen"}
            };

            // Only Result and Screen are named for the response.
            var output = new messageIF.DevResExtGetScreenNS.DevResExtGetScreen();
            // True: DevResExtGetScreen is the output of this copy.
            new CopyValue().CopyTo(true, param, input, output);

            return output;

        }
        #endregion
    }
}
