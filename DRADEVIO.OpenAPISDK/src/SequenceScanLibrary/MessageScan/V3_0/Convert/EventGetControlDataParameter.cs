/*
 * Converts the getControlData exchange. DevReqExtGetControlData becomes a ReqGetControlData, and a
 * ResGetControlData becomes a DevResExtGetControlData. Each method lists property-name pairs in a
 * two-column table, makes a new target, and calls CopyValue.CopyTo with false for message-to-SDK
 * and true for SDK-to-message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// getControlDataのパラメータを変換する。
    /// </summary>
    class EventGetControlDataParameter
    {
        public EventGetControlDataParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six request rows, including ObtainCondition and Langcode. Column 0 names the message
            // type and column 1 the SDK type. A seventh row would need the first dimension raised
            // to 7.
            string[,] diff = new string[6, 2];
            diff[0, 0] = "DevReqExtGetControlData.ApplicationRegistration";
            diff[0, 1] = "ReqGetControlData.ApplicationRegistration";
            diff[1, 0] = "DevReqExtGetControlData.DeviceInformation";
            diff[1, 1] = "ReqGetControlData.DeviceInformation";
            diff[2, 0] = "DevReqExtGetControlData.Session";
            diff[2, 1] = "ReqGetControlData.Session";
            diff[3, 0] = "DevReqExtGetControlData.User";
            diff[3, 1] = "ReqGetControlData.User";
            diff[4, 0] = "DevReqExtGetControlData.ObtainCondition";
            diff[4, 1] = "ReqGetControlData.ObtainCondition";
            diff[5, 0] = "DevReqExtGetControlData.Langcode";
            diff[5, 1] = "ReqGetControlData.Langcode";

            ReqGetControlData requestSdkIF = new ReqGetControlData();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // The response returns Result and SelectionData. As in the request table, column 0
            // holds the message-side name, here the target.
            string[,] diff = new string[2, 2];
            diff[0, 0] = "DevResExtGetControlData.Result";
            diff[0, 1] = "ResGetControlData.Result";
            diff[1, 0] = "DevResExtGetControlData.SelectionData";
            diff[1, 1] = "ResGetControlData.SelectionData";

            // Created empty; its content comes only from the CopyTo call that follows.
            DevResExtGetControlData responseMessage
                = new DevResExtGetControlData();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
