/*
 * Converts get-screen traffic between the device message types and the sequence types. The request
 * type comes from the general browser library and the response type from the scan library.
 * ToReqSdkIF fills a new ReqGetScreen from DevReqExtGetScreen, and ToResMessage fills a new
 * DevResExtGetScreen from ResGetScreen, each through a path table and one CopyValue.CopyTo call.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class EventGetScreenParameter
    {
        public static ReqGetScreen ToReqSdkIF(SDKIF.DevReqExtGetScreen input)
        {
            // EventInfo and Langcode are mapped along with the usual registration, device, session
            // and user members.
            string[,] convertTable = new string[,]
            {
               { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
               { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
               { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
               { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
               { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
               { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" },
            };

            var result = new ReqGetScreen();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }

        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The screen content goes back together with Result.
            string[,] convertTable = new string[,]
            {
               { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
               { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
            };

            var result = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
