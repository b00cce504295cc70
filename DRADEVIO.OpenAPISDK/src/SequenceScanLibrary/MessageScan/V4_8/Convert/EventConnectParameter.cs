/*
 * Converts the connect exchange, pairing the scan message library's DevReqExtConnect and
 * DevResExtConnect with ReqConnect and ResConnect, which come from SequenceGeneralBrowserLibrary
 * rather than SequenceScanLibrary. The request carries ApplicationRegistration, DeviceInformation
 * and Langcode toward the SDK, and the response returns Result and Session toward the message
 * side, both through CopyValue.CopyTo with a per-call table.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtConnectNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtConnectNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqConnect ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtConnect input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" }
                , { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" }
                , { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqConnect output = new MESS_SCAN_IF_REQ.ReqConnect();
            // Called with false, the message-to-SDK setting. Here the input is the
            // DevReqExtConnect, so column 0 of each row names the source.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtConnect ToResMessage(MESS_SCAN_IF_RES.ResConnect input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtConnect.Result", "ResConnect.Result" }
                , { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtConnect output = new MESS_SCAN_CMD_RES.DevResExtConnect();
            // With true, the source is the SDK-side ResConnect named in column 1, e.g.
            // ResConnect.Session, and the target is column 0, DevResExtConnect.Session.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
