/*
 * Builds the AppReqExtStartJob message from the sequence library's ReqStartJob. Nine members with
 * the same names, including the scan, control-file, image-transfer and box settings, are copied
 * into a newly created target through one CopyValue.CopyTo call with the flag set to true.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class StartJobParameter
    {
        /// <summary>
        /// The constructor is private so the class cannot be instantiated, and callers use
        /// ToReqMessage directly.
        /// </summary>
        private StartJobParameter()
        {
        }

        public static SDKIF.AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // InputにOutputへ変換するメンバを指定する
            // 左側がOutput、右側がInputの宣言
            // 同階層とする
            string[,] convertTable = new string[,]
            {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" },
            };

            var result = new SDKIF.AppReqExtStartJob();

            // The flag is true, matching the other conversions that write into a message-side
            // object.
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
