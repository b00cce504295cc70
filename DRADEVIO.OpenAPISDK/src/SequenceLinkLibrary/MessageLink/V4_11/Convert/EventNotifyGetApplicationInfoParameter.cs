/*
 * Converts the NotifyGetApplicationInfo exchange in both directions. ToReqSdkIF turns a device
 * request into the SDK request, and ToResMessage turns the SDK response back into the device
 * response. Both create an empty target and fill it through CopyValue.CopyTo with a path table.
 * The request also gets its FileStream assigned directly, outside the table.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevResExtNotifyGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     EventNotifyGetApplicationInfoParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessageLink連携クラス
    // note:      [変換クラスNotifyGetApplicationInfo]
    // change:    [2013/08/19]新規作成
    // remarks:   [2013/08/30]仕様書改定反映
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class EventNotifyGetApplicationInfoParameter
    {
        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-0.2
        // method:    EventNotifyGetApplicationInfoParameter
        // purpose:   コンストラクタ
        // jp:        変換クラスのコンストラクタ
        // return:    なし
        // note:      なし
        // change:    [2013/08/19]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyGetApplicationInfoParameter() { }

        #endregion

        #region SIF -> SDK変換処理

        // *****************************************************************
        // id:        SDK-0.3
        // method:    ToReqSdkIF
        // purpose:   シーケンスメッセージ変換
        // jp:        要求データ(メッセージ)をSDKへ変換する。
        // return:    (ReqNotifyGetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/19]新規作成
        // remarks:   [2013/08/26]仕様書改定反映
        // *****************************************************************
        /// <summary>
        /// 要求データ(メッセージ)をSDKへ変換する。
        /// </summary>
        /// <param name="input">要求データ(メッセージ)</param>
        /// <returns>変換結果</returns>
        public static ReqNotifyGetApplicationInfo ToReqSdkIF(DevReqExtNotifyGetApplicationInfo input)
        {
            // CopyTo is called with false, so column 0 is read from the DevReqExt input and column
            // 1 is written to the result; each row's column 1 must start with
            // "ReqNotifyGetApplicationInfo" or the row is skipped. A nested value whose type is in
            // DevReqExtNotifyGetApplicationInfoNS is recreated in ReqNotifyGetApplicationInfoNS
            // through the pair registered for NotifyGetApplicationInfo. FileStream is not in the
            // table.
            string[,] table = new string[,]
            {
                {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration","ReqNotifyGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifyGetApplicationInfo.DeviceInformation","ReqNotifyGetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifyGetApplicationInfo.Session","ReqNotifyGetApplicationInfo.Session"},
                {"DevReqExtNotifyGetApplicationInfo.User","ReqNotifyGetApplicationInfo.User"},
                {"DevReqExtNotifyGetApplicationInfo.GetStateInfo","ReqNotifyGetApplicationInfo.GetStateInfo"},
                {"DevReqExtNotifyGetApplicationInfo.FileName","ReqNotifyGetApplicationInfo.FileName"},
                {"DevReqExtNotifyGetApplicationInfo.theSignedForm","ReqNotifyGetApplicationInfo.theSignedForm"}
            };

            //Create ReqNotifyGetApplicationInfo
            ReqNotifyGetApplicationInfo result = new ReqNotifyGetApplicationInfo();
            //Copy values
            new CopyValue().CopyTo(false, table, input, result);

            // The stream reference is assigned as it is, not converted. When it is null, result
            // keeps whatever its constructor gave FileStream.
            if ((input.FileStream != null))
            {
                result.FileStream = input.FileStream;
            }

            //Return
            return result;
        }
        #endregion

        #region SDK -> SIF変換処理

        // *****************************************************************
        // id:        SDK-0.4
        // method:    ToResMessage
        // purpose:   シーケンスメッセージ変換
        // jp:        要求データ(SDK)をメッセージへ変換する。
        // return:    (DevResExtNotifyGetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/22]新規作成
        // remarks:   [2013/08/26]仕様書改定反映
        // *****************************************************************
        /// <summary>
        /// 要求データ(SDK)をメッセージへ変換する。
        /// </summary>
        /// <param name="input">要求データ(SDK)</param>
        /// <returns>変換結果</returns>
        public static DevResExtNotifyGetApplicationInfo ToResMessage(ResNotifyGetApplicationInfo input)
        {
            // CopyTo is called with true, so column 1 is read from the SDK response and column 0
            // is written. Each row's column 0 starts with "DevResExtNotifyGetApplicationInfo",
            // which matches result's short type name. A source property that is null or cannot be
            // converted leaves the matching result property unchanged.
            string[,] table = new string[,]
            {
                {"DevResExtNotifyGetApplicationInfo.Result","ResNotifyGetApplicationInfo.Result"},
                {"DevResExtNotifyGetApplicationInfo.RequestInfo","ResNotifyGetApplicationInfo.RequestInfo"},
                {"DevResExtNotifyGetApplicationInfo.User","ResNotifyGetApplicationInfo.User"}
            };

            //Create DevResExtNotifyGetApplicationInfo
            DevResExtNotifyGetApplicationInfo result = new DevResExtNotifyGetApplicationInfo();
            //Copy values
            new CopyValue().CopyTo(true, table, input, result);
            //Return
            return result;
        }
        #endregion
    }
}
