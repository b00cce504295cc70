/*
 * Translates the get-application-configuration exchange. ToReqSdkIF turns a
 * DevReqExtGetApplicationConfiguration into a ReqGetApplicationConfiguration by naming four
 * members: ApplicationRegistration, DeviceInformation, Session and User. ToResMessage turns a
 * ResGetApplicationConfiguration into a DevResExtGetApplicationConfiguration by naming Result and
 * ImageTransferProtocolSetting. Both build a two-column path table on each call and give it to
 * CopyValue.CopyTo with the input and a freshly constructed output.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_REQ = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevReqExtGetApplicationConfigurationNS;
using MESS_SCAN_CMD_RES = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetApplicationConfigurationNS;
using MESS_SCAN_IF_REQ = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using MESS_SCAN_IF_RES = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// Has no fields; each call works only on its own table, input and output.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.要求データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_REQ.ReqGetApplicationConfiguration ToReqSdkIF(MESS_SCAN_CMD_REQ.DevReqExtGetApplicationConfiguration input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" }
                , { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" }
                , { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" }
                , { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" }
            };

            // マッピング
            MESS_SCAN_IF_REQ.ReqGetApplicationConfiguration output = new MESS_SCAN_IF_REQ.ReqGetApplicationConfiguration();
            // The path strings are not checked by the compiler, so renaming a member on either
            // type leaves its row holding the old name. False selects the message-to-SDK
            // direction.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }

        /// <summary>
        /// SDKデータ⇒Messageデータ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_CMD_RES.DevResExtGetApplicationConfiguration ToResMessage(MESS_SCAN_IF_RES.ResGetApplicationConfiguration input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" }
                , { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }
            };

            // マッピング
            MESS_SCAN_CMD_RES.DevResExtGetApplicationConfiguration output = new MESS_SCAN_CMD_RES.DevResExtGetApplicationConfiguration();
            // ImageTransferProtocolSetting is the only response member named besides Result. True
            // selects the SDK-to-message direction, with the ResGetApplicationConfiguration input
            // named in column 1.
            new CopyValue().CopyTo(true, arValueMap, input, output);

            return output;
        }
    }
}
