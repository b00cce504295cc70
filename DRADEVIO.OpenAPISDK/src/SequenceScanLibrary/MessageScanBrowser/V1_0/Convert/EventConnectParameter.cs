/*
 * Converts the connect exchange of the message scan API. ToReqSdkIF maps DevReqExtConnect into the
 * SDK's ReqConnect, and ToResMessage maps the SDK's ResConnect into DevResExtConnect. Each method
 * hands a path-pair table and a new output to CopyValue.CopyTo, with false for the request and
 * true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;
using resIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// ジョブ要求処理開始
    /// 画面表示
    /// </summary>
    class EventConnectParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; both converters are static.
        /// </summary>
        public EventConnectParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// Unlike most request tables in these files, this one names no User or Session, only
        /// ApplicationRegistration, DeviceInformation and Langcode.
        /// </summary>
        public static IF.ReqConnect ToReqSdkIF(messageIF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                { "DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                { "DevReqExtConnect.Langcode","ReqConnect.Langcode"}                             // Langcode
            };

            var output = new IF.ReqConnect();
            // False: the message-side DevReqExtConnect is the input here.
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }

        /// <summary>
        /// 結果変換（メッセージ）
        /// 画面表示
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>メッセージCS文法セット</returns>
        public static messageIF.DevResExtConnectNS.DevResExtConnect ToResMessage(resIF.ResConnect input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevResExtConnect.Result","ResConnect.Result"},
                { "DevResExtConnect.Session","ResConnect.Session"}
        };

            // The response names Result and Session, so the Session from the SDK answer is given
            // to CopyTo for the message.
            var output = new messageIF.DevResExtConnectNS.DevResExtConnect();
            // True: the message type is the output of this copy.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
        #endregion
    }
}
