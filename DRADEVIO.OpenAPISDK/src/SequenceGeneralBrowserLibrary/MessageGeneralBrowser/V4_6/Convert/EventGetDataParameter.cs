using System;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// GetData変換クラス
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public
            EventGetDataParameter()
        { }

        /// <summary>
        /// PSMのリクエスト電文のエミュレーションを行い、MFPAPIのGetDataを呼び出すリクエスト型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session","ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };

            // インスタンス
            ReqGetData output = new ReqGetData();
            // コピー
            new CopyValue().CopyTo(false, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }

        /// <summary>
        /// GetDataAPIの呼び出し結果をPSMのレスポンス型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
            };
            // インスタンス
            DevResExtGetData output = new DevResExtGetData();
            // コピー
            new CopyValue().CopyTo(true, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }
    }
}
