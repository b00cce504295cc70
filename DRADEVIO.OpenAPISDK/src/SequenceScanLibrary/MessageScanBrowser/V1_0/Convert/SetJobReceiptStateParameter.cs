/*
 * Converts the SDK's ReqSetJobReceiptState into the message library's AppReqExtSetJobReceiptState.
 * This is the outbound request that sets the start-key state. ToReqMessage passes three path pairs
 * and a new message to CopyValue.CopyTo with true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// スタートキー状態設定
    /// </summary>
    class SetJobReceiptStateParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Private, so the class cannot be instantiated outside itself; callers use only the static
        /// ToReqMessage.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
        #endregion

        #region SDK変換
        /// <summary>
        /// The table names ApplicationRegistration, Session and StartKeyState; no User or
        /// DeviceInformation is sent with this request.
        /// </summary>
        public static messageIF.AppReqExtSetJobReceiptState ToReqMessage(IF.ReqSetJobReceiptState input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration","ReqSetJobReceiptState.ApplicationRegistration"},
                { "AppReqExtSetJobReceiptState.Session","ReqSetJobReceiptState.Session"},
                { "AppReqExtSetJobReceiptState.StartKeyState","ReqSetJobReceiptState.StartKeyState"}
        };

            var output = new messageIF.AppReqExtSetJobReceiptState();
            // True: the message type is the output, as in every conversion here that writes a
            // message.
            new CopyValue().CopyTo(true, param, input, output);

            return output;
        }

        #endregion
    }
}
