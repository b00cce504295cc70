/*
 * Converts the get-screen exchange. The request type ReqGetScreen comes from
 * SequenceGeneralBrowserLibrary, while the response type ResGetScreen comes from
 * SequenceScanLibrary, as the using directives show. Each method fills a fresh object via
 * CopyValue.CopyTo from a paired path table.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventGetScreenParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(
            DevReqExtGetScreen input)
        {
            // Six input-first rows, including EventInfo and Langcode.
            string[,] settingList = {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };
            ReqGetScreen result = new ReqGetScreen();
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }

        public static DevResExtGetScreen ToResMessage(
            ResGetScreen input)
        {
            // Result-first rows; Screen is the only payload besides Result passed back in
            // DevResExtGetScreen.
            string[,] settingList = {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            DevResExtGetScreen result = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, settingList, input, result);
            return result;
        }
    }
}
