/*
 * Builds the message library's AppReqExtStartJob request from the SDK's ReqStartJob. A ten-row
 * table of matching member paths is passed with a fresh result to CopyValue.CopyTo. The rows cover
 * the session, the user, the job type, and the print, scan, control-file, image-transfer, box and
 * preview settings.
 */
using sender = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtStartJobNS;
using receiver = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class StartJobParameter
    {
        /// <summary>
        /// Because the constructor is private, callers outside the class reach it only through the
        /// static ToReqMessage.
        /// </summary>
        private StartJobParameter()
        { }

        public static sender.AppReqExtStartJob ToReqMessage(receiver.ReqStartJob input)
        {
            // As in the other true-flag calls, the result type's path leads each row.
            string[,] match = {
                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                { "AppReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" },
                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" } 
            };

            sender.AppReqExtStartJob result = new sender.AppReqExtStartJob();
            new CopyValue().CopyTo(true, match, input, result);
            return result;
        }
    }
}
