/*
 * Converts the close-screen exchange. ToReqSdkIF turns a DevReqExtCloseScreen into a
 * ReqCloseScreen, and ToResMessage turns a ResCloseScreen into a DevResExtCloseScreen. Each method
 * fills a new object through CopyValue.CopyTo using a table of paired property paths.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevResExtCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventCloseScreenParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(
            DevReqExtCloseScreen input)
        {
            // Seven rows with the DevReqExtCloseScreen path first; ScanSetting, Screen and
            // BoxSetting are carried along with the common registration, device, user and session
            // fields.
            string[,] settingList = {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };
            ReqCloseScreen result = new ReqCloseScreen();
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }

        public static DevResExtCloseScreen ToResMessage(
            ResCloseScreen input)
        {
            // Only Result and DisplayError are listed, with the DevResExtCloseScreen path first.
            // Any other property on ResCloseScreen is not passed to CopyTo.
            string[,] settingList = {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            DevResExtCloseScreen result = new DevResExtCloseScreen();
            // True pairs with the result-first table, the opposite of the false used in
            // ToReqSdkIF.
            new CopyValue().CopyTo(true, settingList, input, result);
            return result;
        }
    }
}
