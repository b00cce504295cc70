using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevResExtGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     EventGetApplicationInfoParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessageLink連携クラス
    // note:      [変換クラスGetApplicationInfo]
    // change:    [2013/08/22]新規作成
    // remarks:   [2013/08/30]仕様書改定反映
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class EventGetApplicationInfoParameter
    {
        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-0.2
        // method:    EventGetApplicationInfoParameter
        // purpose:   コンストラクタ
        // jp:        変換クラスのコンストラクタ
        // return:    なし
        // note:      なし
        // change:    [2013/08/22]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationInfoParameter() { }

        #endregion

        #region SIF -> SDK変換処理

        // *****************************************************************
        // id:        SDK-0.3
        // method:    ToReqSdkIF
        // purpose:   シーケンスメッセージ変換
        // jp:        要求データ(メッセージ)をSDKへ変換する。
        // return:    (ReqGetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/22]新規作成
        // remarks:   [2013/08/30]仕様固め
        // *****************************************************************
        /// <summary>
        /// 要求データ(メッセージ)をSDKへ変換する。
        /// </summary>
        /// <param name="input">要求データ(メッセージ)</param>
        /// <returns>変換結果</returns>
        public static ReqGetApplicationInfo ToReqSdkIF(DevReqExtGetApplicationInfo input)
        {
            // Each row pairs a message-side path (column 0) with an SDK-side path (column 1).
            // Passing false to CopyTo reads column 0 from the input and writes column 1 on the
            // result. The first segment of each path must equal the short class name of its
            // object; otherwise the row is skipped.
            string[,] table = new string[,]
            {
                {"DevReqExtGetApplicationInfo.ApplicationRegistration","ReqGetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtGetApplicationInfo.DeviceInformation","ReqGetApplicationInfo.DeviceInformation"},
                {"DevReqExtGetApplicationInfo.User","ReqGetApplicationInfo.User"}
            };

            //Create ReqGetApplicationInfo
            ReqGetApplicationInfo result = new ReqGetApplicationInfo();

            //Copy values
            new CopyValue().CopyTo(false, table, input, result);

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
        // return:    (DevResExtGetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/22]新規作成
        // remarks:   [2013/08/30]仕様固め
        // *****************************************************************
        /// <summary>
        /// 要求データ(SDK)をメッセージへ変換する。
        /// </summary>
        /// <param name="input">要求データ(SDK)</param>
        /// <returns>変換結果</returns>
        public static DevResExtGetApplicationInfo ToResMessage(ResGetApplicationInfo input)
        {
            // Here the call passes true, so column 1 is read from the SDK response and column 0 is
            // written on the message object. A property that is missing or null on the input
            // leaves the result's default in place.
            string[,] table = new string[,]
            {
                {"DevResExtGetApplicationInfo.Result","ResGetApplicationInfo.Result"},
                {"DevResExtGetApplicationInfo.FileName","ResGetApplicationInfo.FileName"},
                {"DevResExtGetApplicationInfo.theSignedForm","ResGetApplicationInfo.theSignedForm"}
            };

            //Create DevResExtGetApplicationInfo
            DevResExtGetApplicationInfo result = new DevResExtGetApplicationInfo();

            //Copy values
            new CopyValue().CopyTo(true, table, input, result);

            // FileStream has no table row, so the reflection copy never touches it. It is handed
            // over by reference, and both objects then share one stream.
            if ((input.FileStream != null))
            {
                // No copy is made; whoever closes the stream closes it for both objects.
                result.FileStream = input.FileStream;
            }
            //Return
            return result;
        }
        #endregion
    }
}
