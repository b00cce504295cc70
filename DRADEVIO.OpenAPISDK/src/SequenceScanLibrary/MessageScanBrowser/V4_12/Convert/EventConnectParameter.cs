/*
 * Converts the connect exchange. A DevReqExtConnect becomes a ReqConnect, and a ResConnect becomes
 * a DevResExtConnect, each through a path table passed to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventConnectParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(
            DevReqExtConnect input)
        {
            // Three input-first rows, including Langcode alongside registration and device
            // information.
            string[,] settingList = {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            ReqConnect result = new ReqConnect();
            new CopyValue().CopyTo(false, settingList, input, result);
            return result;
        }

        public static DevResExtConnect ToResMessage(
            ResConnect input)
        {
            // Result-first rows carrying Result and Session back into the DevResExtConnect.
            string[,] settingList = {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };
            DevResExtConnect result = new DevResExtConnect();
            new CopyValue().CopyTo(true, settingList, input, result);
            return result;
        }
    }
}
