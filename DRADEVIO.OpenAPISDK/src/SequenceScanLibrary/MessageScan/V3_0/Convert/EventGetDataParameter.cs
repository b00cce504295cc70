/*
 * Converts the getData exchange. DevReqExtGetData becomes a ReqGetData, and a ResGetData becomes a
 * DevResExtGetData. Both directions list property-name pairs in a table, create a new target and
 * let CopyValue.CopyTo fill it. The request path passes false and the response path passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// getDataのパラメータを変換する。
    /// </summary>
    class EventGetDataParameter
    {
        public EventGetDataParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Seven request rows covering registration, device, session, user, screen,
            // obtain-condition and language data. Column 0 is the message type name and column 1
            // the SDK type name.
            string[,] diff = new string[7, 2];
            diff[0, 0] = "DevReqExtGetData.ApplicationRegistration";
            diff[0, 1] = "ReqGetData.ApplicationRegistration";
            diff[1, 0] = "DevReqExtGetData.DeviceInformation";
            diff[1, 1] = "ReqGetData.DeviceInformation";
            diff[2, 0] = "DevReqExtGetData.Session";
            diff[2, 1] = "ReqGetData.Session";
            diff[3, 0] = "DevReqExtGetData.User";
            diff[3, 1] = "ReqGetData.User";
            diff[4, 0] = "DevReqExtGetData.Screen";
            diff[4, 1] = "ReqGetData.Screen";
            diff[5, 0] = "DevReqExtGetData.ObtainCondition";
            diff[5, 1] = "ReqGetData.ObtainCondition";
            diff[6, 0] = "DevReqExtGetData.Langcode";
            diff[6, 1] = "ReqGetData.Langcode";

            ReqGetData requestSdkIF = new ReqGetData();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // The widest response table in these converters, with seven rows from Result to
            // OptionalMessageData. Column 0 still names the message type, here the target. Its
            // first dimension, 7, has to stay equal to the number of rows written, or a new row
            // throws IndexOutOfRangeException.
            string[,] diff = new string[7, 2];
            diff[0, 0] = "DevResExtGetData.Result";
            diff[0, 1] = "ResGetData.Result";
            diff[1, 0] = "DevResExtGetData.Type";
            diff[1, 1] = "ResGetData.Type";
            diff[2, 0] = "DevResExtGetData.CategoryList";
            diff[2, 1] = "ResGetData.CategoryList";
            diff[3, 0] = "DevResExtGetData.JobTicketData";
            diff[3, 1] = "ResGetData.JobTicketData";
            diff[4, 0] = "DevResExtGetData.Message";
            diff[4, 1] = "ResGetData.Message";
            diff[5, 0] = "DevResExtGetData.ControlList";
            diff[5, 1] = "ResGetData.ControlList";
            diff[6, 0] = "DevResExtGetData.OptionalMessageData";
            diff[6, 1] = "ResGetData.OptionalMessageData";

            // New target per call; only the seven listed properties are passed to CopyTo for it.
            DevResExtGetData responseMessage = new DevResExtGetData();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
