/*
 * Turns an SDK ChangeScreen request into the device-side AppReqExtChangeScreen message for the 4_0
 * message layer. An eight-row table pairs each device-side member path on the left with the
 * matching SDK path on the right. CopyValue.CopyTo then copies the listed members into a newly
 * created message. The constructor is private, so the class is used only through its static
 * method.
 */
using System;
using System.Collections.Generic;

using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using AppReqExt = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    /// <summary>
    /// ChengeScreen変換クラスです。
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// SDK IF の要求メッセージ ⇒ MessageGeneralBrowserV4_0 の IF に変換メソッドです。
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static AppReqExt.AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            /* ToReqMessage テーブルを定義する */
            string[,] table = new string[,]
                            {
                                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                                { "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
                                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
                                { "AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation" }
                            };

            // A new message is built on every call, so members without a table row keep whatever
            // the message constructor gives them.
            AppReqExt.AppReqExtChangeScreen reqExt = new OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // The flag is true here, as in every ToReqMessage shown, while the response conversion
            // in ConfirmParameter passes false with the same table layout.
            new CopyValue().CopyTo(true, table, input, reqExt);
            return reqExt;
        }
    }
}
