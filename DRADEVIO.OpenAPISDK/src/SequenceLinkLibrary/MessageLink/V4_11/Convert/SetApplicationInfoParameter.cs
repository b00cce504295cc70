using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.AppReqExtSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     SetApplicationInfoParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessageLink連携クラス
    // note:      [変換クラスSetApplicationInfo]
    // change:    [2013/08/22]新規作成
    // remarks:   [2013/08/26]仕様書改定反映、記述見直し
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class SetApplicationInfoParameter
    {
        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-0.2
        // method:    SetApplicationInfoParameter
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
        private SetApplicationInfoParameter() { }

        #endregion

        #region SDK -> SIF変換処理

        // *****************************************************************
        // id:        SDK-0.3
        // method:    ToReqMessage
        // purpose:   シーケンスメッセージ変換
        // jp:        要求データ(SDK)をメッセージへ変換する。
        // return:    (AppReqExtSetApplicationInfo)変換結果
        // note:      なし
        // change:    [2013/08/22]新規作成
        // remarks:   [2013/08/26]仕様書改定反映、記述見直し
        // *****************************************************************
        /// <summary>
        /// 要求データ(SDK)をメッセージへ変換する。
        /// </summary>
        /// <param name="input">要求データ(SDK)</param>
        /// <returns>変換結果</returns>
        public static MessageLink4_11Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo ToReqMessage(ReqSetApplicationInfo input)
        {
            // The flag is true, so the SDK request (column 1) is read and the application message
            // (column 0) is written. The first segment of each column must match the short class
            // name of its object.
            string[,] table = new string[,]
            {
                {"AppReqExtSetApplicationInfo.ApplicationRegistration","ReqSetApplicationInfo.ApplicationRegistration"},
                {"AppReqExtSetApplicationInfo.User","ReqSetApplicationInfo.User"},
                {"AppReqExtSetApplicationInfo.SetOperationRequest","ReqSetApplicationInfo.SetOperationRequest"},
                {"AppReqExtSetApplicationInfo.FileName","ReqSetApplicationInfo.FileName"},
                {"AppReqExtSetApplicationInfo.theSignedForm","ReqSetApplicationInfo.theSignedForm"}
            };

            //Create AppReqExtSetApplicationInfo
            AppReqExtSetApplicationInfo result = new AppReqExtSetApplicationInfo();

            //Copy values
            new CopyValue().CopyTo(true, table, input, result);

            // This assignment is unconditional: a null input stream sets the message stream to
            // null. The stream is shared by reference.
            result.FileStream = input.FileStream;

            //Return
            return result;
        }
        #endregion

    }
}
