/*
 * Builds the device-side set-job-receipt-state request from the SDK request, carrying the result,
 * function information, user identification number and login user name. ToReqMessage creates an
 * empty message, fills it through CopyValue.CopyTo from a four-row key table and returns it.
 * Sequence.SetJobReceiptState then sets the function version and sends the message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class SetJobReceiptStateParameter
    {

        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The first column is the device message property to fill and the second is the SDK
            // request property to read, so each row carries one property across.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtSetJobReceiptState.Result", "ReqSetJobReceiptState.Result"},
            {"AppReqExtSetJobReceiptState.FunctionInformation", "ReqSetJobReceiptState.FunctionInformation"},
            {"AppReqExtSetJobReceiptState.UserIdentificationNumber", "ReqSetJobReceiptState.UserIdentificationNumber"},
            {"AppReqExtSetJobReceiptState.LoginUserName", "ReqSetJobReceiptState.LoginUserName"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.CopyValue copy = new CopyValue();

            // True matches the other request converters, with the newly created message as the
            // output.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
