/*
 * Converts Confirm data in both directions between the SDK types and the version 1.1 message
 * types, each time with a CopyValue name table. ToReqMessage maps the SDK request to
 * AppReqExtConfirm, and ToResSdkIF maps AppResExtConfirm back to ResConfirm. Unlike its sibling
 * converters the constructor is public, but both methods are static and need no instance.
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

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// Confirmパラメータ変換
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
        /// ConfirmコネクタAPIリクエストパラメータ変換
        /// </summary>
        /// <param name="input">リクエストパラメータ</param>
        /// <returns>メッセージAPIリクエストパラメータ[ApplicationStatus1.1]</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            //返却用
            AppReqExtConfirm rtReq;

            //パラメータ変換を実施
            string[,] subCopyTypeKey =
                {
                    { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                    { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                    { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                };

            //変換実施
            rtReq = new AppReqExtConfirm();
            // A separate CopyValue is created for each conversion.
            CopyValue cv = new CopyValue();
            // The request direction passes true, and the table lists the message-layer name first.
            cv.CopyTo(true, subCopyTypeKey, input, rtReq);

            return rtReq;
        }

        /// <summary>
        /// ConfirmメッセージAPIレスポンスパラメータ変換
        /// </summary>
        /// <param name="input">メッセージAPIレスポンスパラメータ[ApplicationStatus1.1]</param>
        /// <returns>レスポンスパラメータ</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            //返却用
            ResConfirm rtRes;

            //パラメータ変換を実施
            string[,] subCopyTypeKey =
                {
                    { "AppResExtConfirm.Result", "ResConfirm.Result" },
                    { "AppResExtConfirm.Item", "ResConfirm.Item" }
                };

            //変換実施
            rtRes = new ResConfirm();
            // A fresh CopyValue is created here too.
            CopyValue cv = new CopyValue();
            // Here the flag is false, while the table still puts the message-layer name first, so
            // the flag is what differs between the two directions, not the column order.
            cv.CopyTo(false, subCopyTypeKey, input, rtRes);

            // Result and Item are the only members named in the table for the returned ResConfirm.
            return rtRes;
        }
    }
}
