/*
 * Converts the screen-information exchange for MessageScan 3.5 messages. ToReqSdkIF maps a
 * DevReqExtGetScreen into the SequenceGeneralBrowserLibrary ReqGetScreen. ToResMessage takes its
 * input from SequenceScanLibrary's ResGetScreen rather than the browser library, then maps it into
 * a DevResExtGetScreen. Each builds a table of paired property paths and hands it to
 * CopyValue.CopyTo with the input and a new output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API 画面情報取得実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six rows. EventInfo and Langcode join the registration, device, session and user
            // rows.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
            {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
            {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
            {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
            {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
            {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output =
                new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copy = new CopyValue();
            // false because the input is the MessageScan3_5Library type.
            copy.CopyTo(false, COPY_TABLE, input, output);

            return output;
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Three rows: Result, Screen and PreCheck, each under the same name on both sides.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
            {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
            {"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
            };

            // Created empty and filled only through CopyTo.
            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            return output;
        }
    }
}
