using System;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// CloseScreen変換クラス
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public
            EventCloseScreenParameter()
        { }

        /// <summary>
        /// PSMのリクエスト電文のエミュレーションを行い、MFPAPIのCloseScreenを呼び出すリクエスト型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // 変換テーブル
            string[, ] array = new string[, ] {
                    {"DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration"},
                    {"DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},
                    {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
                    {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
                    {"DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
                    {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
                    {"DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"},
                    {"DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}
                };

            // インスタンス
            ReqCloseScreen output = new ReqCloseScreen();
            // コピー
            new CopyValue().CopyTo(false, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }

        /// <summary>
        /// CloseScreenAPIの呼び出し結果をPSMのレスポンス型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // 変換テーブル
            string[, ] array = new string[, ] {
                    {"DevResExtCloseScreen.FuncionVersion","ResCloseScreen.FuncionVersion"},
                    {"DevResExtCloseScreen.Result","ResCloseScreen.Result"},
                    {"DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"}
                };
            // インスタンス
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            // コピー
            new CopyValue().CopyTo(true, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }
    }
}
