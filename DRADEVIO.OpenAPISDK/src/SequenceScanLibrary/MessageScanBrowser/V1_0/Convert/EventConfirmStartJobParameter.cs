/*
 * Converts the start-job confirmation exchange of the message scan API. ToReqSdkIF maps the
 * device's DevReqExtConfirmStartJob into the SDK's ReqConfirmStartJob from the general browser
 * library. ToResMessage maps the SDK's ResConfirmStartJob back into a DevResExtConfirmStartJob.
 * Both methods pass a table of message/SDK path pairs and a new output object to CopyValue.CopyTo.
 * The flag is false on the request side and true on the response side.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;
using resIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// 説明画面ジョブ開始通知通知（スキャンスタート通知）
    /// </summary>
    class EventConfirmStartJobParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; nothing here keeps state between conversions.
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// The request table carries Preview in addition to ApplicationRegistration,
        /// DeviceInformation, User and Session.
        /// </summary>
        public static IF.ReqConfirmStartJob ToReqSdkIF(messageIF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration"},
                { "DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},
                { "DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
                { "DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
                { "DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"}              // Preview
            };

            var output = new IF.ReqConfirmStartJob();
            // False: the message-side request is the source of this copy.
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }

        /// <summary>
        /// 結果変換（メッセージ）
        /// 説明画面ジョブ開始通知通知
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>メッセージCS文法セット</returns>
        public static messageIF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(resIF.ResConfirmStartJob input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result"},
                { "DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError"}
        };

            // A new response is built for each call, and only Result and DisplayError are named
            // for it.
            var output = new messageIF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // True: the message-side DevResExtConfirmStartJob is the output of this copy.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
        #endregion
    }
}
