/*
 * Converts the getScreen exchange. DevReqExtGetScreen becomes a ReqGetScreen, taken from the
 * SequenceGeneralBrowserLibrary namespace. A ResGetScreen from the SequenceScanLibrary namespace
 * becomes a DevResExtGetScreen. Each method fills a property-name pair table and calls
 * CopyValue.CopyTo on a new target, with false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// getScreenのパラメータを変換する。
    /// </summary>
    class EventGetScreenParameter
    {
        public EventGetScreenParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six request rows, among them EventInfo. Column 0 names the message type and column 1
            // the SDK type.
            string[,] diff = new string[6, 2];
            diff[0, 0] = "DevReqExtGetScreen.ApplicationRegistration";
            diff[0, 1] = "ReqGetScreen.ApplicationRegistration";
            diff[1, 0] = "DevReqExtGetScreen.DeviceInformation";
            diff[1, 1] = "ReqGetScreen.DeviceInformation";
            diff[2, 0] = "DevReqExtGetScreen.Session";
            diff[2, 1] = "ReqGetScreen.Session";
            diff[3, 0] = "DevReqExtGetScreen.User";
            diff[3, 1] = "ReqGetScreen.User";
            diff[4, 0] = "DevReqExtGetScreen.EventInfo";
            diff[4, 1] = "ReqGetScreen.EventInfo";
            diff[5, 0] = "DevReqExtGetScreen.Langcode";
            diff[5, 1] = "ReqGetScreen.Langcode";

            ReqGetScreen requestSdkIF = new ReqGetScreen();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The response returns Result and Screen. Column 0 holds the message-side name even
            // though that side is the target.
            string[,] diff = new string[2, 2];
            diff[0, 0] = "DevResExtGetScreen.Result";
            diff[0, 1] = "ResGetScreen.Result";
            diff[1, 0] = "DevResExtGetScreen.Screen";
            diff[1, 1] = "ResGetScreen.Screen";

            DevResExtGetScreen responseMessage
                = new DevResExtGetScreen();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
