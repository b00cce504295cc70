/*
 * Builds the device-side change-screen request message from the SDK request by copying six named
 * properties through a shared copier. The static ToReqMessage creates an empty message, hands the
 * key table, the source and the new message to CopyValue.CopyTo, and returns the filled message.
 * Sequence.ChangeScreen sets the function version on the result afterwards.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {

        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a property path on the device message (first column) with the
            // matching path on the SDK request (second column), and the part before the dot is the
            // type name of that side.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
{"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
{"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
{"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
{"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
{"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.CopyValue copy = new CopyValue();

            // True is passed here, as in every SDK-to-message conversion shown, while the response
            // converters pass false with the same column order.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
