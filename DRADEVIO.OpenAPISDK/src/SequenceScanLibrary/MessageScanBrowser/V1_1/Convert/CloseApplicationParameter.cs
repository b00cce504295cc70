/*
 * Converts an SDK ReqCloseApplication into a version 1.1 AppReqExtCloseApplication through a
 * CopyValue name table. Only two pairs are named, ApplicationRegistration and Session, with the
 * message-layer name on the left. The private constructor leaves the static ToReqMessage as the
 * only entry point.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.Exceptions;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    // <summary>
    // CloseApplicationクラス
    // </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// CloseApplicationコネクタAPIリクエストパラメータ変換
        /// </summary>
        /// <param name="input">CloseApplicationコネクタAPIリクエストパラメータ</param>
        /// <returns>CloseApplicationメッセージAPIリクエストパラメータ[ApplicationStatus1.1]判定用</returns>
        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            //返却用
            AppReqExtCloseApplication rtReq;

            //パラメータ変換を実施
            string[,] subCopyTypeKey =
                {
                    { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                    { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
                };

            //変換実施
            rtReq = new AppReqExtCloseApplication();
            // A fresh CopyValue is created on each call.
            CopyValue cv = new CopyValue();
            // The flag is true, matching the other request conversions. The return value of CopyTo
            // is not checked, so a failed copy still returns the object.
            cv.CopyTo(true, subCopyTypeKey, input, rtReq);

            // The caller receives this new object whether or not any member was copied into it.
            return rtReq;
        }
    }
}
