/*
 * Maps the close-screen exchange between the V4_1 device messages and the general-browser SDK
 * types. A device DevReqExtCloseScreen becomes a ReqCloseScreen, and the application's
 * ResCloseScreen becomes a DevResExtCloseScreen to send back. Each direction builds a new output
 * object and gives CopyValue a table pairing same-named properties. In every row the message type
 * comes first, and the boolean flag tells which side is the target.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventCloseScreenParameter
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// To the req sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>ReqCloseScreen.</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            var output = new ReqCloseScreen();
            // Seven rows carry the request across, including the scan, screen and box settings;
            // any property not named here keeps the default of the new ReqCloseScreen.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}
                }, input, output);

            return output;
        }


        /// <summary>
        /// To the res message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>DevResExtCloseScreen.</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            // Only Result and DisplayError are mapped back, with true because the message type
            // DevResExtCloseScreen is the one being filled.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
                }, input, output);

            return output;
        }


    }
}
