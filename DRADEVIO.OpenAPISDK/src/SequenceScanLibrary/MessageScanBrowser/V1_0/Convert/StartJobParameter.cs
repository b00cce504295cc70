/*
 * Converts the SDK's ReqStartJob into the message library's AppReqExtStartJob for the outbound
 * start-job request. ToReqMessage lists nine path pairs, covering job type, preview, scan,
 * control-file, image-transfer and box settings as well as identity and session. It passes them
 * and a new message to CopyValue.CopyTo with true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// ジョブ開始
    /// </summary>
    class StartJobParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Private, so only the static ToReqMessage is usable from outside.
        /// </summary>
        private StartJobParameter()
        {
        }
        #endregion

        #region SDK変換
        /// <summary>
        /// This is the largest outbound table in these files. Each setting group in ReqStartJob
        /// needs its own row here, or it is not named to CopyTo.
        /// </summary>
        public static messageIF.AppReqExtStartJob ToReqMessage(IF.ReqStartJob input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "AppReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
                { "AppReqExtStartJob.Session","ReqStartJob.Session"},
                { "AppReqExtStartJob.User","ReqStartJob.User"},
                { "AppReqExtStartJob.StartJobType","ReqStartJob.StartJobType"},
                { "AppReqExtStartJob.Preview","ReqStartJob.Preview"},
                { "AppReqExtStartJob.ScanSetting","ReqStartJob.ScanSetting"},
                { "AppReqExtStartJob.ControlFileSetting","ReqStartJob.ControlFileSetting"},
                { "AppReqExtStartJob.ImageTransferProtocolSetting","ReqStartJob.ImageTransferProtocolSetting"},
                { "AppReqExtStartJob.BoxSetting","ReqStartJob.BoxSetting"}
        };

            var output = new messageIF.AppReqExtStartJob();
            // True: AppReqExtStartJob is the output; the message path stays in the left column.
            new CopyValue().CopyTo(true, param, input, output);

            return output;

        }
        #endregion
    }
}
