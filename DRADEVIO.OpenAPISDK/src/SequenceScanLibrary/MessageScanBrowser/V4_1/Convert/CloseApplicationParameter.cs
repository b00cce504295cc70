/*
 * Builds the device close-application request from the SDK request; only the application
 * registration and the session are listed for CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// 終了要求メッセージを変換するクラスです。
    /// </summary>
    class CloseApplicationParameter
    {
        /// <summary>
        /// This constructor is private, so the class cannot be created and is used only through
        /// ToReqMessage.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// 終了要求値を下位層向けの値に変換します。
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>下位層用のメッセージデータ</returns>
        public static MessageScanBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            string[,] keyPair = new string[,] {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
                };

            MessageScanBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication retValue = new MessageScanBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            // The flag is true, as in the other request converters, where the input is the SDK
            // type named in the second column of each row.
            new CopyValue().CopyTo(true, keyPair, input, retValue);

            return retValue;

        }
    }
}
