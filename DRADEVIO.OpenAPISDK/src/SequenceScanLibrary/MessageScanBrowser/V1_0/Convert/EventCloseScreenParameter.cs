/*
 * Converts the screen-close exchange of the message scan API. ToReqSdkIF maps the device's
 * DevReqExtCloseScreen into the SDK's ReqCloseScreen, a type from the general browser library.
 * ToResMessage maps the SDK's ResCloseScreen back into a DevResExtCloseScreen. Each method pairs
 * message paths on the left with SDK paths on the right and hands the table to CopyValue.CopyTo.
 * The flag is false for the inbound request and true for the outbound response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;
using resIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// 通知通知（セッションクローズ通知）
    /// </summary>
    class EventCloseScreenParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; the conversions are static.
        /// </summary>
        public EventCloseScreenParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// Besides the shared ApplicationRegistration, DeviceInformation, User and Session, the
        /// request table also carries ScanSetting, Screen and BoxSetting.
        /// </summary>
        public static IF.ReqCloseScreen ToReqSdkIF(messageIF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration"},
                { "DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},
                { "DevReqExtCloseScreen.User","ReqCloseScreen.User"},
                { "DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
                { "DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"},         // ScanSetting
                { "DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},                    // Screen
                { "DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}             // BoxSetting
        };

            var output = new IF.ReqCloseScreen();
            // False marks the message-side DevReqExtCloseScreen as the input of this copy.
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }

        /// <summary>
        /// 結果変換（メッセージ）
        /// 通知通知
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>メッセージCS文法セット</returns>
        public static messageIF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(resIF.ResCloseScreen input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevResExtCloseScreen.Result","ResCloseScreen.Result"},
                { "DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"}
        };

            // Only Result and DisplayError are named for the response, so a DevResExtCloseScreen
            // member outside these two is not named to CopyTo.
            var output = new messageIF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // True marks the message type as the output, matching every other ToResMessage in
            // these files.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
        #endregion
    }
}
