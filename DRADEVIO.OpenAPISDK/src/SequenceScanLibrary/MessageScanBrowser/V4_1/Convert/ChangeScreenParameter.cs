/*
 * Builds the device change-screen request from the SDK request by handing a table of property name
 * pairs, the input and a new device message to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// 画面の変更要求メッセージを変換するクラスです。
    /// </summary>
    class ChangeScreenParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// 画面の変更要求値を下位層向けの値に変換します。
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>下位層用のメッセージデータ</returns>
        public static MessageScanBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row names a device message property first and the matching SDK request property
            // second; a property left out of this table is never handed to CopyTo.
            string[,] keyPair = new string[,] {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
                };

            MessageScanBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen retValue = new MessageScanBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The flag is true here, where the input is the SDK type named in the second column;
            // ConfirmParameter.ToResSdkIF passes false when the input is the device type in the
            // first.
            new CopyValue().CopyTo(true, keyPair, input, retValue);

            return retValue;
        }
    }
}
