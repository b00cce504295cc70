/*
 * Converts the confirmSetting exchange. An incoming DevReqExtConfirmSetting becomes an SDK
 * ReqConfirmSetting, and the SDK's ResConfirmSetting becomes an outgoing DevResExtConfirmSetting.
 * Both methods build a property-name pair table, create a new target and call CopyValue.CopyTo.
 * They pass false on the request path and true on the response path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// confirmSettingのパラメータを変換する。
    /// </summary>
    class EventConfirmSettingParameter
    {
        public EventConfirmSettingParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqConfirmSetting ToReqSdkIF(DevReqExtConfirmSetting input)
        {
            // Seven rows, with the message type name in column 0 and the SDK type name in column
            // 1. Adding a property means raising the first dimension as well, or the new index
            // throws IndexOutOfRangeException.
            string[,] diff = new string[7, 2];
            diff[0, 0] = "DevReqExtConfirmSetting.ApplicationRegistration";
            diff[0, 1] = "ReqConfirmSetting.ApplicationRegistration";
            diff[1, 0] = "DevReqExtConfirmSetting.DeviceInformation";
            diff[1, 1] = "ReqConfirmSetting.DeviceInformation";
            diff[2, 0] = "DevReqExtConfirmSetting.CategoryNode";
            diff[2, 1] = "ReqConfirmSetting.CategoryNode";
            diff[3, 0] = "DevReqExtConfirmSetting.JobTicket";
            diff[3, 1] = "ReqConfirmSetting.JobTicket";
            diff[4, 0] = "DevReqExtConfirmSetting.Session";
            diff[4, 1] = "ReqConfirmSetting.Session";
            diff[5, 0] = "DevReqExtConfirmSetting.User";
            diff[5, 1] = "ReqConfirmSetting.User";
            diff[6, 0] = "DevReqExtConfirmSetting.CustomValue";
            diff[6, 1] = "ReqConfirmSetting.CustomValue";

            ReqConfirmSetting requestSdkIF = new ReqConfirmSetting();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtConfirmSetting ToResMessage(ResConfirmSetting input)
        {
            // Only Result is listed for the response, so the table has a single row, again with
            // the message-side name in column 0.
            string[,] diff = new string[1, 2];
            diff[0, 0] = "DevResExtConfirmSetting.Result";
            diff[0, 1] = "ResConfirmSetting.Result";

            // A fresh message object per call; only the properties named in the table are handed
            // to CopyTo for it.
            DevResExtConfirmSetting responseMessage
                = new DevResExtConfirmSetting();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
