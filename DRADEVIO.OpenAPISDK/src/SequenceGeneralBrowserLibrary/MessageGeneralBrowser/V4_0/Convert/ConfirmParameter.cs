/*
 * Converts the Confirm exchange in both directions for the 4_0 message layer. ToReqMessage turns
 * the SDK request into AppReqExtConfirm, and ToResSdkIF turns the device's AppResExtConfirm reply
 * back into an SDK ResConfirm. Each method pairs member paths in a two-column table and hands it,
 * with a new target object, to CopyValue.CopyTo. Unlike the sibling converters its constructor is
 * public, though both methods are static.
 */
using System;
using System.Collections.Generic;

using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using AppReqExt = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtConfirmNS;
using AppResExt = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    /// <summary>
    /// Confirm要求変換クラスです。
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        { 
        }

        /// <summary>
        /// SDK IF の要求メッセージ ⇒ MessageGeneralBrowserV4_0 の IF に変換メソッドです。
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static AppReqExt.AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            /* ToReqMessage テーブルを定義する */
            string[,] table = new string[,]
                            {
                                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                            };

            AppReqExt.AppReqExtConfirm reqMessage = new OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            // The flag is true, as in the other request-side converters.
            new CopyValue().CopyTo(true, table, input, reqMessage);
            return reqMessage;
        }

        /// <summary>
        /// MessageGeneralBrowserV4_0 の 応答メッセージ ⇒ SDK IF  の OpenAPISDK.GeneralBrowser.IF に変換メソッドです。
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(AppResExt.AppResExtConfirm input)
        {
            /* ToResSdk テーブルを定義する */
            string[,] table = new string[,]
                            { 
                                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                                {"AppResExtConfirm.Item", "ResConfirm.Item"} 
                            };
            
            IF.ResConfirmNS.ResConfirm resConfirm = new OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            // The device-side paths stay in the left column even though that side is now the
            // source, and the flag is false instead of true; Result and Item are the only members
            // mapped back.
            new CopyValue().CopyTo(false, table, input, resConfirm);
            // A fresh ResConfirm is returned each time rather than one the caller already owns.
            return resConfirm;
        }
    }
}
