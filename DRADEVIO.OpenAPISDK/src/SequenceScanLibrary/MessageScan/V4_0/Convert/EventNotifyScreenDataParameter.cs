/*
 * Converts the screen-event notification exchange. ToReqSdkIF copies six named members from the
 * device request DevReqExtNotifyScreenData into a new ReqNotifyScreenData. ToResMessage copies
 * only Result from ResNotifyScreenData into a new DevResExtNotifyScreenData. The constructor is
 * private, so the class cannot be instantiated from outside it, and its two static methods are the
 * only way in. Both methods delegate to CopyValue.CopyTo, passing false for the request and true
 * for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// 画面イベント通知　要求・応答フェーズパラメータ解析クラスです。
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        #region private メソッド
        /// <summary>
        /// コンストラクタです。
        /// 何も行いません。処理ではインスタンスを生成しません
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
            //処理なし
        }
        #endregion

        #region public メソッド

        /// <summary>
        /// 入力情報（IF層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static ReqNotifyScreenData ToReqSdkIF(DevReqExtNotifyScreenData input)
        {
            // Screen and ControlValueList are named along with ApplicationRegistration,
            // DeviceInformation, Session and User. Unlike the GetData request map, there are no
            // ObtainCondition or Langcode rows.
            string[,] map = { { "DevReqExtNotifyScreenData.ApplicationRegistration",
                                 "ReqNotifyScreenData.ApplicationRegistration" },
						    { "DevReqExtNotifyScreenData.DeviceInformation",
                                 "ReqNotifyScreenData.DeviceInformation" },
						    { "DevReqExtNotifyScreenData.Session",
                                 "ReqNotifyScreenData.Session" },
						    { "DevReqExtNotifyScreenData.User",
                                 "ReqNotifyScreenData.User" },
						    { "DevReqExtNotifyScreenData.Screen",
                                 "ReqNotifyScreenData.Screen" },
						    { "DevReqExtNotifyScreenData.ControlValueList",
                                 "ReqNotifyScreenData.ControlValueList" }};
            // Each call creates its own ReqNotifyScreenData and fills it through a new CopyValue.
            ReqNotifyScreenData result = new ReqNotifyScreenData();
            (new CopyValue()).CopyTo(false, map, input, result);
            return result;
        }

        /// <summary>
        /// 出力情報（アプリ層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static DevResExtNotifyScreenData ToResMessage(ResNotifyScreenData input)
        {
            // The single row means Result is the only member named for the device response.
            string[,] map = { { "DevResExtNotifyScreenData.Result",
                                 "ResNotifyScreenData.Result" }};
            // True is passed because the first column names the result type,
            // DevResExtNotifyScreenData.
            DevResExtNotifyScreenData result = new DevResExtNotifyScreenData();
            (new CopyValue()).CopyTo(true, map, input, result);
            return result;
        }
        #endregion
    }
}
