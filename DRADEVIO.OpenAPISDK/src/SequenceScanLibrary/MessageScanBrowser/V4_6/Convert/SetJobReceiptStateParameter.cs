/*
 * Converts a ReqSetJobReceiptState from SequenceGeneralBrowserLibrary into an
 * AppReqExtSetJobReceiptState message. The class cannot be instantiated and offers only the static
 * ToReqMessage. That method lists three same-named sections, constructs an empty message and
 * relies on CopyValue.CopyTo to fill it.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// 印刷状態通知イベントのパラメータの変換リストを表すクラスです。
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
        /// リクエストパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState
             input)
        {
            // The first column names the AppReqExtSetJobReceiptState output, and StartKeyState is
            // copied alongside ApplicationRegistration and Session.
            string[,] Reference = new string[,]
            { {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
              {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
              {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
            };

            IFSDKMessageScanBrowser46.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new IFSDKMessageScanBrowser46.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            // true, because the output type is in the first column.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
