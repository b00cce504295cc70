/*
 * Converts the notify-screen-data exchange between
 * DevReqExtNotifyScreenData/DevResExtNotifyScreenData and the SDK's
 * ReqNotifyScreenData/ResNotifyScreenData. The request names six members toward the SDK, among
 * them Screen and ControlValueList, and the response returns just Result toward the message
 * library. Each static method builds its own path table and output and relies on CopyValue.CopyTo
 * for the member transfer.
 */
using System;
using System.Collections.Generic;

using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtNotifyScreenDataNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtNotifyScreenDataNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// This constructor is private, unlike the public constructors of the other conversion
        /// classes here. The class therefore cannot be instantiated from outside and is used only
        /// through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqNotifyScreenData ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtNotifyScreenData input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" }
                , { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" }
                , { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" }
                , { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" }
                , { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" }
                , { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqNotifyScreenData output = new MESS_SCAN_IF_REQ.ReqNotifyScreenData();
            // False marks the message-to-SDK direction, with column 0 naming the
            // DevReqExtNotifyScreenData input.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtNotifyScreenData ToResMessage(MESS_SCAN_IF_RES.ResNotifyScreenData input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" }

            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtNotifyScreenData output = new MESS_SCAN_CMD_RES.DevResExtNotifyScreenData();
            // True marks SDK-to-message. With only the Result row, nothing else from
            // ResNotifyScreenData is named.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
