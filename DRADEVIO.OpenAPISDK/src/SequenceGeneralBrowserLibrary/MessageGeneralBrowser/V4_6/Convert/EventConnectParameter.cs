using System;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// Connect変換クラス
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public
            EventConnectParameter()
        { }

        /// <summary>
        /// PSMのリクエスト電文のエミュレーションを行い、MFPAPIのConnectを呼び出すリクエスト型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };

            // インスタンス
            ReqConnect output = new ReqConnect();
            // コピー
            new CopyValue().CopyTo(false, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }

        /// <summary>
        /// ConnectAPIの呼び出し結果をPSMのレスポンス型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevResExtConnect.FunctionVersion","DevResExtConnect.FunctionVersion"},
                {"DevResExtConnect.Result","ResConnect.Result"},
                {"DevResExtConnect.Session","ResConnect.Session"},
            };
            // インスタンス
            DevResExtConnect output = new DevResExtConnect();
            // コピー
            new CopyValue().CopyTo(true, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }
    }
}
