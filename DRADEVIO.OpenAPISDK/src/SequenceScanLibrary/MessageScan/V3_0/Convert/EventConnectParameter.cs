/*
 * Converts the connect exchange. DevReqExtConnect becomes a ReqConnect, and a ResConnect becomes a
 * DevResExtConnect. Unlike most neighbouring converters, both SDK types come from the
 * SequenceGeneralBrowserLibrary namespaces. Each method pairs property names in a table and lets
 * CopyValue.CopyTo fill a new target, with false for the incoming request and true for the
 * outgoing response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// connectのパラメータを変換する。
    /// </summary>
    class EventConnectParameter
    {
        public EventConnectParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three request properties: column 0 is the message-side name and column 1 the
            // SDK-side name.
            string[,] diff = new string[3, 2];
            diff[0, 0] = "DevReqExtConnect.ApplicationRegistration";
            diff[0, 1] = "ReqConnect.ApplicationRegistration";
            diff[1, 0] = "DevReqExtConnect.DeviceInformation";
            diff[1, 1] = "ReqConnect.DeviceInformation";
            diff[2, 0] = "DevReqExtConnect.Langcode";
            diff[2, 1] = "ReqConnect.Langcode";

            ReqConnect requestSdkIF = new ReqConnect();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // The response carries Result and Session back to the message side. Column 0 still
            // names the message type, even though it is the target here.
            string[,] diff = new string[2, 2];
            diff[0, 0] = "DevResExtConnect.Result";
            diff[0, 1] = "ResConnect.Result";
            diff[1, 0] = "DevResExtConnect.Session";
            diff[1, 1] = "ResConnect.Session";

            DevResExtConnect responseMessage =
                new DevResExtConnect();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
