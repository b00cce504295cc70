/*
 * Builds the 4.0 device-side close-application request from the general-browser SDK request,
 * copying its application registration and session. ToReqMessage creates the message, fills it
 * through the V4_0 CopyValue.CopyTo from a two-row key table, and returns it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// The private constructor allows no instances, only the static conversion.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only these two properties are named for copying, with the device message path in the
            // first column.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
            {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // True marks the request direction, with the new message as the output.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
