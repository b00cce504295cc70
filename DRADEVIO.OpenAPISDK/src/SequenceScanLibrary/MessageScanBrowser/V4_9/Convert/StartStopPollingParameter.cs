/*
 * Converts the sequence layer's ReqStartStopPolling into the 4.9 AppReqExtStartStopPolling
 * message. It copies four listed members with CopyValue.CopyTo into a fresh object, and the
 * private constructor stops the class from being instantiated.
 */
using System;
using System.Collections.Generic;
using HL_APP = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.AppReqExtStartStopPollingNS;
using ML_APP = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class StartStopPollingParameter
    {
        // MiddleLayerParameter => HighLayerParameter
        private StartStopPollingParameter()
        {
        }

        public static HL_APP.AppReqExtStartStopPolling ToReqMessage(ML_APP.ReqStartStopPolling input)
        {
            // Session and registration identify the caller. StartStopUserDataScanSetting and
            // UserDataScanInfo carry the polling control and scan information under the same names
            // on both sides.
            string[,] commonRefObject = new string[,] {
                { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" }
            };
            HL_APP.AppReqExtStartStopPolling output = new HL_APP.AppReqExtStartStopPolling();
            // true: the source object is the sequence-side request.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
