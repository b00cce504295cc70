/*
 * Converts the administrator-settings data exchange. ToReqSdkIF copies six named members from the
 * device request DevReqExtGetControlData into a new ReqGetControlData. ToResMessage copies Result
 * and SelectionData from ResGetControlData into a new DevResExtGetControlData. Both directions
 * keep the device type in the first map column and delegate to CopyValue.CopyTo. The request
 * direction passes false and the response direction passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// 管理者設定データ取得　要求・応答フェーズパラメータ解析クラスです。
    /// </summary>
    internal class EventGetControlDataParameter
    {
        #region public メソッド

        /// <summary>
        /// 入力情報（IF層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // ObtainCondition and Langcode join the common members: ApplicationRegistration,
            // DeviceInformation, Session and User. Each row pairs the same member name across the
            // two types.
            string[,] map = { { "DevReqExtGetControlData.ApplicationRegistration",
                                 "ReqGetControlData.ApplicationRegistration" },
						    { "DevReqExtGetControlData.DeviceInformation",
                                 "ReqGetControlData.DeviceInformation" },
						    { "DevReqExtGetControlData.Session",
                                 "ReqGetControlData.Session" },
						    { "DevReqExtGetControlData.User",
                                 "ReqGetControlData.User" },
						    { "DevReqExtGetControlData.ObtainCondition",
                                 "ReqGetControlData.ObtainCondition" },
						    { "DevReqExtGetControlData.Langcode",
                                 "ReqGetControlData.Langcode" }};
            // Each call creates its own ReqGetControlData. Nothing is reused between requests.
            ReqGetControlData result = new ReqGetControlData();
            (new CopyValue()).CopyTo(false, map, input, result);
            return result;
        }

        /// <summary>
        /// 出力情報（アプリ層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // The two rows name Result and SelectionData for the device response.
            string[,] map = { { "DevResExtGetControlData.Result",
                                 "ResGetControlData.Result" },
						    { "DevResExtGetControlData.SelectionData",
                                 "ResGetControlData.SelectionData" }};
            // True goes with a map whose first column names the result type,
            // DevResExtGetControlData.
            DevResExtGetControlData result = new DevResExtGetControlData();
            (new CopyValue()).CopyTo(true, map, input, result);
            return result;
        }
        #endregion
    }
}
