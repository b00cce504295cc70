/*
 * Builds an outgoing AppReqExtStartJob from the general-browser library's ReqStartJob. It pairs
 * nine members, from registration and session through the scan, control-file, image-transfer and
 * box settings, and lets CopyValue.CopyTo copy them with the true flag that the outgoing
 * conversions use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// This implicitly private constructor stops callers from creating instances, leaving
        /// ToReqMessage as the only entry point.
        /// </summary>
        StartJobParameter()
        {
        }

        /// <summary>
        /// A ReqStartJob member without a row in this table is not named to CopyTo, so adding a
        /// setting means adding a pair with the AppReqExtStartJob name first.
        /// </summary>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" }
            };

            // パラメータの変換
            AppReqExtStartJob output = new AppReqExtStartJob();
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
