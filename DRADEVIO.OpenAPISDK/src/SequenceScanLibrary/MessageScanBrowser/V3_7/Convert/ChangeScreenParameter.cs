/*
 * Maps an SDK screen-change request onto a new version 3.7 request message. It names six path
 * pairs, one for each field to carry over, and hands the table to CopyValue.CopyTo. The
 * constructor is private, so the class is used only through its static method.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// リモート操作画面遷移要求のパラメータをマッピングして、メッセージスキャン要求の形式に変換
        /// </summary>
        /// <param name="input">リモート操作画面遷移要求</param>
        /// <returns>メッセージスキャン要求</returns>
        static public AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a path on the message type with the matching path on the SDK request.
            // Adding a field means adding a row and raising the first dimension, because C#
            // requires the declared size to match the initializer.
            string[,] csKeys = new string[6, 2]
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
            };


            AppReqExtChangeScreen appReqExtChangeScreen = new AppReqExtChangeScreen();
            // True is passed here, as in the other request-direction conversions; the
            // reply-direction conversions in ConfirmParameter pass false.
            new CopyValue().CopyTo(true, csKeys, input, appReqExtChangeScreen);

            // FunctionVersion is not among the mapped paths, so the returned message still needs
            // it set by the caller.
            return appReqExtChangeScreen;
        }
    }
}
