/*
 * Builds the 4.0 device-side start-job request from the general-browser SDK request by copying its
 * application registration and job control through the V4_0 CopyValue.CopyTo, then returns the
 * filled message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class StartJobParameter
    {

        #region [SDK IF から 自クラス IF へ変換]

        /// <summary>
        /// SDK IF　から　自クラスIF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {
            // There are two rows, each with the device message path first and the SDK request path
            // second.
            string[,] mapKeysPairs =
                        {
            {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
            {"AppReqExtStartJob.JobControl", "ReqStartJob.JobControl"},

                        };


            //変数初期化処理
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            //変換処理

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // True is passed, as for every request converter shown, and the fresh message is the
            // object written to.
            copy.CopyTo(true, mapKeysPairs, input, output);

            //返却
            return output;
        }

        #endregion

    }
}
