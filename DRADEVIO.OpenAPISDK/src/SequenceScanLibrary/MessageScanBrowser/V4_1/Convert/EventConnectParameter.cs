/*
 * Converts the connect exchange between the V4_1 device messages and the general-browser SDK
 * types. An incoming DevReqExtConnect becomes a ReqConnect. The application's ResConnect is turned
 * back into a DevResExtConnect. Each method fills a new object through CopyValue using a table of
 * same-named property paths, with the message type listed first in every row.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventConnectParameter
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// To the req sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>ReqConnect.</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            var output = new ReqConnect();
            // Only three properties cross over, with the message type as source, so false is
            // passed.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
                }, input, output);

            return output;
        }

        /// <summary>
        /// To the res message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>DevResExtConnect.</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            DevResExtConnect output = new DevResExtConnect();
            // The Session travels in the reply, paired with Result; true is passed because the
            // message type on the left is filled here.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
                }, input, output);

            return output;
        }
    }
}
