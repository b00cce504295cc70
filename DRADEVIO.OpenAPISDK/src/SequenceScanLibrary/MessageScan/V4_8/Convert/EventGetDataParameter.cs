/*
 * Maps the get-data exchange in both directions. ToReqSdkIF names eight request members, including
 * Screen, ControlValueList and ObtainCondition, from DevReqExtGetData into a new ReqGetData.
 * ToResMessage names nine response members, from Result through ReturnScreen, from ResGetData into
 * a new DevResExtGetData. Neither method touches a field; each builds its own table and calls
 * CopyValue.CopyTo with a direction flag.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtGetDataNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetDataNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqGetData ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtGetData input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }
                , { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }
                , { "DevReqExtGetData.Session", "ReqGetData.Session" }
                , { "DevReqExtGetData.User", "ReqGetData.User" }
                , { "DevReqExtGetData.Screen", "ReqGetData.Screen" }
                , { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" }
                , { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" }
                , { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqGetData output = new MESS_SCAN_IF_REQ.ReqGetData();
            // False means message-to-SDK. Column 0 names the DevReqExtGetData input and column 1
            // the ReqGetData output, e.g. ControlValueList on both sides.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtGetData ToResMessage(MESS_SCAN_IF_RES.ResGetData input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtGetData.Result", "ResGetData.Result" }
                , { "DevResExtGetData.Type", "ResGetData.Type" }
                , { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" }
                , { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" }
                , { "DevResExtGetData.Message", "ResGetData.Message" }
                , { "DevResExtGetData.ControlList", "ResGetData.ControlList" }
                , { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
                , { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" }
                , { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" }
            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtGetData output = new MESS_SCAN_CMD_RES.DevResExtGetData();
            // True means SDK-to-message. Column 1 names the ResGetData input and column 0 the
            // DevResExtGetData output, the same column order as the request table even though the
            // direction is reversed.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            // The returned object is created anew on every call, so a caller changing it does not
            // affect a later conversion.
            return output;
        }
    }
}
