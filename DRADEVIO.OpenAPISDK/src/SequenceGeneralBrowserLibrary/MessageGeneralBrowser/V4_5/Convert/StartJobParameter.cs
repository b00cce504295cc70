/*
 * Builds the outgoing AppReqExtStartJob message from the SDK's ReqStartJob by handing ten
 * member-name pairs and a new output object to CopyValue.CopyTo, with true as its flag like the
 * other SDK-to-message conversions. Its constructor is private, leaving the static method as its
 * only entry point.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// StartJobパラメータ変換クラス
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartJobParameter()
        {

        }

        /// <summary>
        /// Reqの入力データをMessageへコピーして返す<br />
        /// </summary>
        /// <param name="input">入力元</param>
        /// <returns>Messageデータ</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartJob.Session" },
                {"AppReqExtStartJob.User", "ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"},
                {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"}
            };

            // The table covers the job type, the print, scan, control-file,
            // image-transfer-protocol and box settings, and the preview. Since members are named
            // only by string, renaming a property on either type is not caught by the compiler.
            var output = new AppReqExtStartJob();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        }
    }
}
