using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevResExtNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     EventNotifySetApplicationInfoParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessageLink連携クラス
    // note:      [変換クラスNotifySetApplicationInfo]
    // change:    [2013/08/19]新規作成
    // remarks:   [2013/08/26]仕様書改定反映
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class EventNotifySetApplicationInfoParameter
    {
        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-0.2
        // method:    EventNotifySetApplicationInfoParameter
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
        public EventNotifySetApplicationInfoParameter() { }

        #endregion

        #region SIF -> SDK変換処理

        // *****************************************************************
        // id:        SDK-0.3
        // method:    ToReqSdkIF
        // purpose:   シーケンスメッセージ変換
        // jp:        要求データ(メッセージ)をSDKへ変換する。
        // return:    (ReqNotifySetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/19]新規作成
        // remarks:   [2013/08/26]仕様書改定反映
        // *****************************************************************
        /// <summary>
        /// 要求データ(メッセージ)をSDKへ変換する。
        /// </summary>
        /// <param name="input">要求データ(メッセージ)</param>
        /// <returns>変換結果</returns>
        public static ReqNotifySetApplicationInfo ToReqSdkIF(DevReqExtNotifySetApplicationInfo input)
        {
            // Six rows are copied from message to SDK, with CopyTo called with false. FileStream
            // is deliberately absent and is handled below.
            string[,] table = new string[,]
            {
                {"DevReqExtNotifySetApplicationInfo.ApplicationRegistration","ReqNotifySetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifySetApplicationInfo.DeviceInformation","ReqNotifySetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifySetApplicationInfo.User","ReqNotifySetApplicationInfo.User"},
                {"DevReqExtNotifySetApplicationInfo.SetOperationRequest","ReqNotifySetApplicationInfo.SetOperationRequest"},
                {"DevReqExtNotifySetApplicationInfo.FileName","ReqNotifySetApplicationInfo.FileName"},
                {"DevReqExtNotifySetApplicationInfo.theSignedForm","ReqNotifySetApplicationInfo.theSignedForm"}
            };

            //Create ReqNotifySetApplicationInfo
            ReqNotifySetApplicationInfo result = new ReqNotifySetApplicationInfo();
            //Copy values
            new CopyValue().CopyTo(false, table, input, result);

            // The null check keeps the result's default when the device sent no stream.
            if ((input.FileStream != null))
            {

                // The stream is shared by reference and not duplicated.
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
        // return:    (DevResExtNotifySetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/19]新規作成
        // remarks:   [2013/08/26]仕様書改定反映
        // *****************************************************************
        /// <summary>
        /// 要求データ(SDK)をメッセージへ変換する。
        /// </summary>
        /// <param name="input">要求データ(SDK)</param>
        /// <returns>変換結果</returns>
        public static DevResExtNotifySetApplicationInfo ToResMessage(ResNotifySetApplicationInfo input)
        {
            // Result is the only field sent back for this exchange; nothing else on the SDK
            // response is copied.
            string[,] table = new string[,]
            {
                {"DevResExtNotifySetApplicationInfo.Result","ResNotifySetApplicationInfo.Result"}
            };

            //Create DevResExtNotifySetApplicationInfo
            DevResExtNotifySetApplicationInfo result = new DevResExtNotifySetApplicationInfo();
            //Copy values
            new CopyValue().CopyTo(true, table, input, result);
            
            //Return
            return result;
        }
        #endregion
    }
}
