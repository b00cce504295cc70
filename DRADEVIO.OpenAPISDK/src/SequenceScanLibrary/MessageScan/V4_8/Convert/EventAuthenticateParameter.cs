/*
 * Translates the authentication exchange in both directions. ToReqSdkIF turns
 * DevReqExtAuthenticate into the SDK-side ReqAuthenticate, and ToResMessage turns the SDK-side
 * ResAuthenticate back into DevResExtAuthenticate. Both methods are static, build a local path
 * table, and hand the member copying to CopyValue.CopyTo; they differ only in the table and the
 * boolean passed.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtAuthenticateNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtAuthenticateNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// The constructor does nothing, since every conversion is static and needs no instance.
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqAuthenticate ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtAuthenticate input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" }
                , { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" }
                , { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" }
                , { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" }
                , { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" }
                , { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" }
                , { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqAuthenticate output = new MESS_SCAN_IF_REQ.ReqAuthenticate();
            // Seven rows are named, each keeping its member name across the two types, e.g.
            // DevReqExtAuthenticate.LoginInfo to ReqAuthenticate.LoginInfo. False is the flag for
            // the message-to-SDK direction throughout this file.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtAuthenticate ToResMessage(MESS_SCAN_IF_RES.ResAuthenticate input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" }
                , { "DevResExtAuthenticate.User", "ResAuthenticate.User" }
                , { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" }
                , { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtAuthenticate output = new MESS_SCAN_CMD_RES.DevResExtAuthenticate();
            // Column 0 still holds the message path even though the message type is now the
            // output. So the row DevResExtAuthenticate.GUID / ResAuthenticate.GUID pairs
            // input.GUID with output.GUID, and direction is carried by the true flag rather than
            // by swapping columns.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
