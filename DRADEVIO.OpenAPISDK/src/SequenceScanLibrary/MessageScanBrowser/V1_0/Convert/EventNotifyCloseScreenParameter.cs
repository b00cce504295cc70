/*
 * Converts the close-screen notification report of the message scan API into the SDK's
 * RptNotifyCloseScreen. ToRptSdkIF names four members and passes them, the input and a new output
 * to CopyValue.CopyTo with false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// 通知通知（セッションクローズ通知）
    /// </summary>
    class EventNotifyCloseScreenParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; the conversion is static.
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// Session is not among the four names for this report, unlike the job-status report;
        /// CloseInfo carries the notification detail.
        /// </summary>
        public static IF.RptNotifyCloseScreen ToRptSdkIF(messageIF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                { "DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                { "DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                { "DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}

            };

            var output = new IF.RptNotifyCloseScreen();
            // False: DevRptExtNotifyCloseScreen is the input.
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }

        #endregion
    }
}
