/*
 * Maps the confirm-setting exchange between the message library's
 * DevReqExtConfirmSetting/DevResExtConfirmSetting and the SDK-side
 * ReqConfirmSetting/ResConfirmSetting. The request goes message-to-SDK with seven members,
 * including CategoryNode, JobTicket and CustomValue, and the response goes SDK-to-message carrying
 * only Result. Each call creates its own table and output object and passes them to
 * CopyValue.CopyTo, so the class holds no state.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtConfirmSettingNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtConfirmSettingNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventConfirmSettingParameter
    {
        public EventConfirmSettingParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqConfirmSetting ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtConfirmSetting input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" }
                , { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" }
                , { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" }
                , { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" }
                , { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" }
                , { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" }
                , { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqConfirmSetting output = new MESS_SCAN_IF_REQ.ReqConfirmSetting();
            // A new request member is named to CopyTo only if a row for it is added to the table
            // above. False marks the message-to-SDK direction.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtConfirmSetting ToResMessage(MESS_SCAN_IF_RES.ResConfirmSetting input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" }
            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtConfirmSetting output = new MESS_SCAN_CMD_RES.DevResExtConfirmSetting();
            // Only Result is mapped, so no other member of ResConfirmSetting is named to CopyTo.
            // True marks the SDK-to-message direction, with the SDK-side input named in column 1.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
