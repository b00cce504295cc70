/*
 * Builds the 4.0 device-side change-screen request from the general-browser SDK request by copying
 * six named properties through the 4.0 copier. The class cannot be instantiated. Its static
 * ToReqMessage creates an empty message, hands the key table, the source and the new message to
 * CopyValue.CopyTo, and returns the filled message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The constructor is private so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // These are the same six rows as the 3.7 table, with the device message path first and
            // the SDK path second.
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
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // This uses the V4_0 CopyValue, with true as in every request converter shown.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
