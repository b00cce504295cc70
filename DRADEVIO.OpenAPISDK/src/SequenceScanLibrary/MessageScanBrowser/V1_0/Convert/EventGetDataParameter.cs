/*
 * Converts the scan-data request exchange of the message scan API. ToReqSdkIF maps
 * DevReqExtGetData into the SDK's ReqGetData, and ToResMessage maps the SDK's ResGetData into
 * DevResExtGetData. Unlike several other converters here, both SDK types in this file come from
 * the scan library rather than the general browser library. Each method passes a path-pair table
 * and a new output to CopyValue.CopyTo, with false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;
using resIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// スキャンデータ送信要求処理
    /// </summary>
    class EventGetDataParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; the conversions are static.
        /// </summary>
        public EventGetDataParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// The request table names six members, including Screen and Langcode, in addition to
        /// ApplicationRegistration, DeviceInformation, Session and User.
        /// </summary>
        public static IF.ReqGetData ToReqSdkIF(messageIF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                { "DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                { "DevReqExtGetData.Session","ReqGetData.Session"},
                { "DevReqExtGetData.User","ReqGetData.User"},                                   // User
                { "DevReqExtGetData.Screen","ReqGetData.Screen"},                               // Screen
                { "DevReqExtGetData.Langcode","ReqGetData.Langcode"}                            // Langcode
            };

            var output = new IF.ReqGetData();
            // False: the message-side DevReqExtGetData is the input.
            new CopyValue().CopyTo(false, param, input, output);

            return output;
        }

        /// <summary>
        /// 結果変換（メッセージ）
        /// スキャンデータ送信要求処理
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>メッセージCS文法セット</returns>
        public static messageIF.DevResExtGetDataNS.DevResExtGetData ToResMessage(resIF.ResGetData input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevResExtGetData.Result","ResGetData.Result"},
                { "DevResExtGetData.Type","ResGetData.Type"},
                { "DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
            };

            // The response names Result, Type and OptionalMessageData.
            var output = new messageIF.DevResExtGetDataNS.DevResExtGetData();
            // True: DevResExtGetData is the output of this copy.
            new CopyValue().CopyTo(true, param, input, output);

            return output;

        }

        #endregion
    }
}
