/*
 * Converts the SDK's ReqStartJob into the outgoing AppReqExtStartJob message. A single static
 * method builds a nine-row path table and creates an empty AppReqExtStartJob. A new CopyValue then
 * fills it with the check flag on, and the method returns it. The private constructor keeps other
 * code from creating instances.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// StartJobの引数変換クラス
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartJobParameter()
        {

        }

        /// <summary>
        /// Request Convert
        /// ReqStartJob -> AppReqExtStartJob
        /// </summary>
        /// <param name="input">ReqStartJob</param>
        /// <returns>AppReqExtStartJob</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // The first column names the result type and the second names the input. Beyond the
            // application, session and user rows, the table carries the job type, preview, scan,
            // control-file, image-transfer and box settings. A member missing here is not
            // requested for the message this method builds.
            string[,] copyColumn = {
                {
                    "AppReqExtStartJob.ApplicationRegistration",
                    "ReqStartJob.ApplicationRegistration"
                },
                {
                    "AppReqExtStartJob.Session",
                    "ReqStartJob.Session"
                },
                {
                    "AppReqExtStartJob.User",
                    "ReqStartJob.User"
                },
                {
                    "AppReqExtStartJob.StartJobType",
                    "ReqStartJob.StartJobType"
                },
                {
                    "AppReqExtStartJob.Preview",
                    "ReqStartJob.Preview"
                },
                {
                    "AppReqExtStartJob.ScanSetting",
                    "ReqStartJob.ScanSetting"
                },
                {
                    "AppReqExtStartJob.ControlFileSetting",
                    "ReqStartJob.ControlFileSetting"
                },
                {
                    "AppReqExtStartJob.ImageTransferProtocolSetting",
                    "ReqStartJob.ImageTransferProtocolSetting"
                },
                {
                    "AppReqExtStartJob.BoxSetting",
                    "ReqStartJob.BoxSetting"
                }
            };
            // Only the members named in the nine rows are requested from the input.
            AppReqExtStartJob result = new AppReqExtStartJob();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
