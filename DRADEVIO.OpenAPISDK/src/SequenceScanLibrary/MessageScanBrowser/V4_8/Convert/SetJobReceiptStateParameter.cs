/*
 * Builds the MessageScanBrowser 4.8 AppReqExtSetJobReceiptState message from the SDK's
 * ReqSetJobReceiptState. It copies ApplicationRegistration, Session and StartKeyState through
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    /// <summary>
    /// The private constructor means the class cannot be instantiated from outside, so it is used
    /// only through its static method.
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        private SetJobReceiptStateParameter()
        { }
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // コピー
            string[,] ary =
            {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            // true, with the target message type named in the first column.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
