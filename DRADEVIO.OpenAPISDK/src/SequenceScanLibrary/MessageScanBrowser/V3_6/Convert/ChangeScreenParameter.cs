/*
 * Maps a generic browser screen-change request onto the version 3.6 message type for sending to
 * the device. ToReqMessage lists six member names on each side in a two-column table, message-side
 * name first and SDK interface name second. It hands that table, the request and a fresh
 * AppReqExtChangeScreen to CopyValue.CopyTo with the flag true. The class has only a private
 * constructor, so it is used solely through its static method, and it offers no response
 * conversion.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DataBaseNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
    /// <summary>
    /// パラメータ変換処理クラス(【SDKIF ⇔ Message】画面切替を通知する設定)
    /// </summary>
    /// 
    internal class ChangeScreenParameter
    {
        // --------------------------
        //  Functionメソッド定義(Private)
        // --------------------------
        #region Function

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        #endregion/Function

        // --------------------------
        //  Functionメソッド定義(Public)
        // --------------------------
        #region Function

        /// <summary>
        /// AppReqExtChangeScreen変換処理
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            //コピー元データのメンバと、コピー先のデータのメンバを配列で宣言(コピー方向:SDKIFからSDKMessageへ)
            string[,] keyMapping = new string[,]
            {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };
            //コピー先のデータを作成
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            //入力元データを全てコピー
            new CopyValue().CopyTo(true, keyMapping, input, output);

            // Only the members named in the table are copied here, and FunctionVersion is not
            // among them. A new object is returned on every call, so the result shares no instance
            // with earlier calls.
            return output;
        }

        #endregion/Function

    }
}
