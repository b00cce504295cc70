/*
 * Builds a V4_9 StartStopPolling request message from the SDK request. It copies Session,
 * ApplicationRegistration, the start/stop user-data scan setting and the user-data scan info
 * through a path table given to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    internal class StartStopPollingParameter
    {
        /// <summary>
        /// The private constructor means the class only exposes the static ToReqMessage.
        /// </summary>
        private StartStopPollingParameter()
        {
        }
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling input)
        {
            string[,] listKeyPair = new string[,] {
                { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" }
            };

            var output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert.CopyValue copyValue = new CopyValue();
            // A new CopyValue and a new output object are created on each call, so nothing is
            // shared between conversions.
            copyValue.CopyTo(
                true,
                listKeyPair,
                input,
                output);
            return output;
        }
    }
}
