/*
 * Converts the SDK's ReqSetJobReceiptState into the outgoing AppReqExtSetJobReceiptState message.
 * The class has only a private constructor and one static method. That method copies
 * ApplicationRegistration, Session and StartKeyState through a new CopyValue with the check flag
 * on and returns the new message.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// SetJobReceiptStateの引数変換クラス
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetJobReceiptStateParameter()
        {

        }
        
        /// <summary>
        /// Request Convert
        /// ReqSetJobReceiptState -> AppReqExtSetJobReceiptState
        /// </summary>
        /// <param name="input">ReqSetJobReceiptState</param>
        /// <returns>AppReqExtSetJobReceiptState</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // The result type is in the first column and the input in the second, matching the
            // device-side-first layout of the response tables elsewhere in this folder.
            // StartKeyState is the only member specific to this request.
            string[,] copyColumn = {
                {
                    "AppReqExtSetJobReceiptState.ApplicationRegistration",
                    "ReqSetJobReceiptState.ApplicationRegistration"
                },
                {
                    "AppReqExtSetJobReceiptState.Session",
                    "ReqSetJobReceiptState.Session"
                },
                {
                    "AppReqExtSetJobReceiptState.StartKeyState",
                    "ReqSetJobReceiptState.StartKeyState"
                }
            };
            AppReqExtSetJobReceiptState result = new AppReqExtSetJobReceiptState();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
