/*
 * Builds the outgoing AppReqExtSetJobReceiptState message from the SDK's ReqSetJobReceiptState. It
 * hands CopyValue.CopyTo a name-pair table covering application registration, session, start-key
 * state and job type, together with a new output object. The constructor is private, so the class
 * is used only through its static method.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// SetJobReceiptStateパラメータ変換クラス
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetJobReceiptStateParameter()
        {

        }

        /// <summary>
        /// Reqの入力データをMessageへコピーして返す<br />
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns>Messageデータ</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"},
                {"AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType"}
            };

            // Here the message-side name in the first column belongs to the output, and true is
            // passed, matching the other SDK-to-message conversions.
            var output = new AppReqExtSetJobReceiptState();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        }
    }
}
