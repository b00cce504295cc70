/*
 * Converts a ReqStartStopPolling into a new AppReqExtStartStopPolling. A four-row result-first
 * path table goes to CopyValue.CopyTo with the flag true. The private constructor leaves the
 * static method as the only entry point.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class StartStopPollingParameter
    {
        private StartStopPollingParameter() { }
        public static AppReqExtStartStopPolling ToReqMessage(
            ReqStartStopPolling input)
        {
            // Session is listed before ApplicationRegistration here, unlike most tables. The rows
            // pair identical property names, with the AppReqExtStartStopPolling path first.
            string[,] settingList = {
                { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" }
            };
            AppReqExtStartStopPolling result = new AppReqExtStartStopPolling();
            new CopyValue().CopyTo(true, settingList, input, result);

            return result;
        }
    }
}
