/*
 * Builds the MessageScanBrowser 4.8 AppReqExtStartJob message from the SDK's ReqStartJob. A
 * nine-row name table covers the job type, preview, and the scan, control-file, image-transfer and
 * box settings, and the object is filled through CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    /// <summary>
    /// Only static use is possible, because the constructor is private.
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        private StartJobParameter()
        { }
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // コピー
            string[,] ary =
            {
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
            AppReqExtStartJob output = new AppReqExtStartJob();
            // true, since the first column names the target AppReqExtStartJob and the second names
            // the source ReqStartJob.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }

    }
}
