/*
 * Converts the get-screen exchange between the V4_1 device messages and the SDK types. The request
 * side maps DevReqExtGetScreen to a ReqGetScreen from the general-browser library. The reply side
 * reads a ResGetScreen from the scan library's own interface namespace and writes a
 * DevResExtGetScreen. Both go through CopyValue with a table of same-named paths, with the message
 * type in the left column.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventGetScreenParameter
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// To the req sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>ReqGetScreen.</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            var output = new ReqGetScreen();
            // Six rows, EventInfo among them; false because the device message is the source.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                }, input, output);

            return output;
        }

        /// <summary>
        /// To the res message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>DevResExtGetScreen.</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            DevResExtGetScreen output = new DevResExtGetScreen();
            // Result and Screen are the only values sent back; true because the message type on
            // the left is the target.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
                }, input, output);

            return output;
        }
    }
}
