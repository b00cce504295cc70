/*
 * Builds the device-side AppReqExtCloseApplication message for the 4_0 layer from an SDK
 * CloseApplication request. Only ApplicationRegistration and Session are mapped, each device-side
 * path listed beside its SDK path. CopyValue.CopyTo copies them into a new message, and with a
 * private constructor the class is reached only through its static method.
 */
using System;
using System.Collections.Generic;

using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using AppReqExt = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    /// <summary>
    /// CloseApplication変換クラスです。
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// SDK IF の要求メッセージ ⇒ MessageGeneralBrowserV4_0 の IF に変換メソッドです。
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static AppReqExt.AppReqExtCloseApplication ToReqMessage(IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            /* ToReqMessage テーブルを定義する */
            string[,] table = new string[,]
                            {
                                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" },
                            };

            AppReqExt.AppReqExtCloseApplication reqExt = new OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            // Members of the request that have no table row are not carried over by this call.
            new CopyValue().CopyTo(true, table, input, reqExt);
            return reqExt;
        }
    }
}
