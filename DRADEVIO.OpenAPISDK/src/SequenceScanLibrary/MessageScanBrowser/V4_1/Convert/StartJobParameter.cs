/*
 * Builds the V4_1 AppReqExtStartJob message from the general-browser ReqStartJob. This runs in the
 * application-to-device direction, so the message type is the target. The private constructor
 * leaves the static method as the only entry.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class StartJobParameter
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="StartJobParameter"/> class from being created.
        /// </summary>
        private StartJobParameter() { }

        /// <summary>
        /// To the req message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>AppReqExtStartJob.</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            var output = new AppReqExtStartJob();
            // Nine rows, among them scan, control-file, image-transfer and box settings. The flag
            // is true because the message type on the left is the output. Properties not listed
            // stay as the new AppReqExtStartJob set them.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
                {"AppReqExtStartJob.User", "ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
                {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
                }, input, output);

            return output;
        }

        
    }
}
