/*
 * Converts the application-configuration request and its response between the device message types
 * and the SDK scan types. ToReqSdkIF copies four named members from
 * DevReqExtGetApplicationConfiguration into a new ReqGetApplicationConfiguration. ToResMessage
 * copies Result and ImageTransferProtocolSetting from ResGetApplicationConfiguration into a new
 * DevResExtGetApplicationConfiguration. Each direction names its members in a two-column map and
 * hands the copying to CopyValue.CopyTo. The map's first column always names the device-side type,
 * whichever direction the data flows.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// アプリケーション設定情報一覧取得　要求・応答フェーズパラメータ解析クラスです。
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        #region public メソッド

        /// <summary>
        /// 入力情報（IF層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // The rows cover ApplicationRegistration, DeviceInformation, Session and User. In
            // every row the second column repeats the first column's member name on
            // ReqGetApplicationConfiguration.
            string[,] map = { { "DevReqExtGetApplicationConfiguration.ApplicationRegistration",
                                 "ReqGetApplicationConfiguration.ApplicationRegistration" },
						    { "DevReqExtGetApplicationConfiguration.DeviceInformation",
                                 "ReqGetApplicationConfiguration.DeviceInformation" },
						    { "DevReqExtGetApplicationConfiguration.Session",
                                 "ReqGetApplicationConfiguration.Session" },
						    { "DevReqExtGetApplicationConfiguration.User",
                                 "ReqGetApplicationConfiguration.User" }};
            // A new result object is made on each call and filled in place by CopyTo.
            ReqGetApplicationConfiguration result = new ReqGetApplicationConfiguration();
            (new CopyValue()).CopyTo(false, map, input, result);
            return result;
        }

        /// <summary>
        /// 出力情報（アプリ層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // ImageTransferProtocolSetting is the one member besides Result that this response
            // names. The device type is in the first column.
            string[,] map = { { "DevResExtGetApplicationConfiguration.Result",
                                 "ResGetApplicationConfiguration.Result" },
						    { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",
                                 "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }};
            // The flag is true, which matches the reversed column reading, where the first column
            // names the result type.
            DevResExtGetApplicationConfiguration result = new DevResExtGetApplicationConfiguration();
            (new CopyValue()).CopyTo(true, map, input, result);
            return result;
        }
        #endregion
    }
}
