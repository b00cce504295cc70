/*
 * Converts the confirmation job's SDK request into the MessageScanBrowser 4.12 extended request,
 * and that API's response back into the SDK response. Each direction builds a two-column table of
 * dotted member paths, creates an empty target object and passes the table, source and target to
 * CopyValue.CopyTo, which does the copying. Both methods are static, share no state and can be
 * called in any order. KeyPair only holds two strings.
 */
using System;
using System.Collections.Generic;


using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtConfirmNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// 宣言情報確認ジョブパラメータ情報クラス
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// リクエストデータ変換メソッド
        /// </summary>
        /// <param name="input">宣言情報確認ジョブのリクエストデータ</param>
        /// <returns>MessageScanBrowser API リクエスト用データクラス</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Each row pairs an API-side path (first column) with an SDK-side path (second
            // column). The response table keeps the same column order even though its source and
            // target sides are swapped.
            String[,] alTargetPair =
                {
                    {"AppReqExtConfirm.Session"				, "ReqConfirm.Session"},
                    {"AppReqExtConfirm.ApplicationRegistration"			, "ReqConfirm.ApplicationRegistration"},
                    {"AppReqExtConfirm.Item"			, "ReqConfirmNS.Item"},
                };

            AppReqExtConfirm obj = new AppReqExtConfirm();
            CopyValue copy = new CopyValue();

            // The first argument is true here and false in ToResSdkIF. That flag is the only
            // difference in how the two directions call CopyTo.
            copy.CopyTo(true, alTargetPair, input, obj);

            return obj;
        }

        /// <summary>
        /// レスポンスデータ変換メソッド
        /// </summary>
        /// <param name="input">MessageScanBrowserのレスポンスデータ</param>
        /// <returns>宣言情報確認ジョブのレスポンスデータクラス</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            String[,] alTargetPair =
                {
                    {"AppResExtConfirm.Result"	, "ResConfirm.Result"},
                    {"AppResExtConfirm.Item"	, "ResConfirm.Item"},
                };

            ResConfirm obj = new ResConfirm();
            CopyValue copy = new CopyValue();

            copy.CopyTo(false, alTargetPair, input, obj);
            return obj;

        }
    }

    /// <summary>
    /// キーペア構造体
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// キー１
        /// </summary>
        public string Key1;
        /// <summary>
        /// キー２
        /// </summary>
        public string Key2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">キー１</param>
        /// <param name="key2">キー２</param>
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
