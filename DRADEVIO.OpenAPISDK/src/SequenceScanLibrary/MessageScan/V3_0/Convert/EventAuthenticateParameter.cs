/*
 * Converts the authenticate exchange between message-layer and SDK types. ToReqSdkIF turns an
 * incoming DevReqExtAuthenticate into a ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate back into a DevResExtAuthenticate. Each method fills a property-name pair table,
 * creates a new target and lets CopyValue.CopyTo fill it. It passes false for the Message-to-SDK
 * direction and true for SDK-to-Message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// authenticateのパラメータを変換する。
    /// </summary>
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Six rows, one per listed property. Column 0 always holds the message type's name and
            // column 1 the SDK type's name, whichever way the copy runs.
            string[,] diff= new string[6, 2];
            diff[0, 0] = "DevReqExtAuthenticate.Session";
            diff[0, 1] = "ReqAuthenticate.Session";
            diff[1, 0] = "DevReqExtAuthenticate.ApplicationRegistration";
            diff[1, 1] = "ReqAuthenticate.ApplicationRegistration";
            diff[2, 0] = "DevReqExtAuthenticate.DeviceInformation";
            diff[2, 1] = "ReqAuthenticate.DeviceInformation";
            diff[3, 0] = "DevReqExtAuthenticate.User";
            diff[3, 1] = "ReqAuthenticate.User";
            diff[4, 0] = "DevReqExtAuthenticate.CustomAuthValue";
            diff[4, 1] = "ReqAuthenticate.CustomAuthValue";
            diff[5, 0] = "DevReqExtAuthenticate.LoginInfo";
            diff[5, 1] = "ReqAuthenticate.LoginInfo";

            ReqAuthenticate requestSdkIF = new ReqAuthenticate();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Here the source is the SDK object, yet column 0 still names the message type and
            // column 1 the SDK type. The true flag given to CopyTo is what goes with this
            // direction.
            string[,] diff = new string[2, 2];
            diff[0, 0] = "DevResExtAuthenticate.Result";
            diff[0, 1] = "ResAuthenticate.Result";
            diff[1, 0] = "DevResExtAuthenticate.User";
            diff[1, 1] = "ResAuthenticate.User";

            DevResExtAuthenticate responseMessage
                = new DevResExtAuthenticate();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
