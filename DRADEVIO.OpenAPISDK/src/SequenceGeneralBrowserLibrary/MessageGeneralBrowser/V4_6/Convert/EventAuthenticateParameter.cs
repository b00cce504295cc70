using System;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Authenticate変換クラス
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public
            EventAuthenticateParameter()
        { }

        /// <summary>
        /// PSMのリクエスト電文のエミュレーションを行い、MFPAPIのAuthenticateを呼び出すリクエスト型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"},
                {"DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType"}
            };

            // インスタンス
            ReqAuthenticate output = new ReqAuthenticate();
            // コピー
            new CopyValue().CopyTo(false, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }

        /// <summary>
        /// AuthenticateAPIの呼び出し結果をPSMのレスポンス型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                {"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"},
            };
            // インスタンス
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // コピー
            new CopyValue().CopyTo(true, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }
    }
}
