/*
 * Builds the device-side close-application request from the SDK request, carrying over only the
 * application registration and the session. ToReqMessage creates an empty message, lets
 * CopyValue.CopyTo fill it from the two-row key table, and returns it to
 * Sequence.CloseApplication, which then adds the function version.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class CloseApplicationParameter
    {

        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // There are only two rows, so no other property of the SDK request is named for
            // copying into the message.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
            {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.CopyValue copy = new CopyValue();

            // This uses the same true flag as the other request converters, and the first column
            // still names the output side.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
