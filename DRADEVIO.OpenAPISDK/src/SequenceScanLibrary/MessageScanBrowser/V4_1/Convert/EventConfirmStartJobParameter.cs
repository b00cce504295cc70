/*
 * Converts the confirm-start-job exchange between the V4_1 device messages and the general-browser
 * SDK types. The device's DevReqExtConfirmStartJob becomes a ReqConfirmStartJob. The application's
 * ResConfirmStartJob becomes a DevResExtConfirmStartJob for the reply. Both methods create a fresh
 * output and pass CopyValue a table of paired property paths, with the message type always in the
 * left column.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventConfirmStartJobParameter
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// To the req sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>ReqConfirmStartJob.</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            var output = new ReqConfirmStartJob();
            // Five rows, the last carrying Preview; false marks the message type on the left as
            // the source of the values.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"}
                }, input, output);

            return output;
        }


        /// <summary>
        /// To the res message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>DevResExtConfirmStartJob.</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            // The reply carries only Result and DisplayError; true is passed because the left-hand
            // message type is now the target.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
                }, input, output);

            return output;
        }


    }
}
