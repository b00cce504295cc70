/*
 * Builds the 4.0 device-side set-job-receipt-state request from the general-browser SDK request,
 * carrying the result, function information, user identification number and login user name.
 * ToReqMessage creates an empty message, fills it through the V4_0 CopyValue.CopyTo from a
 * four-row key table, and returns it for the caller to stamp with a function version.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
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
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // Each row carries one property across, with the device message property to fill first
            // and the SDK request property to read second.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtSetJobReceiptState.Result", "ReqSetJobReceiptState.Result"},
            {"AppReqExtSetJobReceiptState.FunctionInformation", "ReqSetJobReceiptState.FunctionInformation"},
            {"AppReqExtSetJobReceiptState.UserIdentificationNumber", "ReqSetJobReceiptState.UserIdentificationNumber"},
            {"AppReqExtSetJobReceiptState.LoginUserName", "ReqSetJobReceiptState.LoginUserName"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // True matches the other request converters, with the newly created message as the
            // output.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
