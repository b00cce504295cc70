/*
 * Converts the get-screen exchange. The request side maps DevReqExtGetScreen to ReqGetScreen from
 * SequenceGeneralBrowserLibrary, while the response side maps ResGetScreen from
 * SequenceScanLibrary to DevResExtGetScreen, so the two SDK types come from different libraries.
 * Each direction builds its path table per call and hands it, with the input and a new output, to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtGetScreenNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetScreenNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// No fields; every call stands alone.
    /// </summary>
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqGetScreen ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtGetScreen input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }
                , { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }
                , { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" }
                , { "DevReqExtGetScreen.User", "ReqGetScreen.User" }
                , { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }
                , { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqGetScreen output = new MESS_SCAN_IF_REQ.ReqGetScreen();
            // Six rows are named, including EventInfo and Langcode; for example,
            // DevReqExtGetScreen.EventInfo is paired with ReqGetScreen.EventInfo. False marks the
            // message-to-SDK direction.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtGetScreen ToResMessage(MESS_SCAN_IF_RES.ResGetScreen input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtGetScreen.Result", "ResGetScreen.Result" }
                , { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                , { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" }

            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtGetScreen output = new MESS_SCAN_CMD_RES.DevResExtGetScreen();
            // Three response members are named: Result, Screen and PreCheck. The blank line left
            // inside the table adds no row. True marks SDK-to-message.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
