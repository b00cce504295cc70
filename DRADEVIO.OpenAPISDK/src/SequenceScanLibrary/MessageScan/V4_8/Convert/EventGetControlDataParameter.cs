/*
 * Converts the get-control-data exchange between the message library's
 * DevReqExtGetControlData/DevResExtGetControlData and the SDK's
 * ReqGetControlData/ResGetControlData. Requests go message-to-SDK with six members, among them
 * ObtainCondition and Langcode, and responses go SDK-to-message with Result and SelectionData.
 * Each method allocates its own output and path table and leaves the member copying to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtGetControlDataNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetControlDataNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Empty; callers use the static methods directly.
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqGetControlData ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtGetControlData input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" }
                , { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" }
                , { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" }
                , { "DevReqExtGetControlData.User", "ReqGetControlData.User" }
                , { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" }
                , { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqGetControlData output = new MESS_SCAN_IF_REQ.ReqGetControlData();
            // Each of the six rows uses the same member name on both sides, e.g.
            // DevReqExtGetControlData.ObtainCondition paired with
            // ReqGetControlData.ObtainCondition. The false flag matches the other message-to-SDK
            // conversions in this folder.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtGetControlData ToResMessage(MESS_SCAN_IF_RES.ResGetControlData input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtGetControlData.Result", "ResGetControlData.Result" }
                , { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }
            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtGetControlData output = new MESS_SCAN_CMD_RES.DevResExtGetControlData();
            // The true flag marks the reverse direction. Only Result and SelectionData are named,
            // so no other ResGetControlData member is handed over by this method.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
