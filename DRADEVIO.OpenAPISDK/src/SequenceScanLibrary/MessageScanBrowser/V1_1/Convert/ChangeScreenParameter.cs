/*
 * Converts an SDK ReqChangeScreen into a version 1.1 AppReqExtChangeScreen by giving CopyValue a
 * table of member-name pairs. The constructor is private, so the class is used only through its
 * static ToReqMessage. The table has six rows, and in each row the left name is the message-layer
 * member and the right name is the SDK member. Members not named in the table are not listed for
 * copying.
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
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    // <summary>
    // ChangeScreenクラス
    // </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// ChangeScreenコネクタAPIリクエストパラメータ変換
        /// </summary>
        /// <param name="input">ChangeScreenコネクタAPIリクエストパラメータ</param>
        /// <returns>ChangeScreenメッセージAPIリクエストパラメータ[ApplicationStatus1.1]判定用</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            //返却用
            AppReqExtChangeScreen rtReq;

            //パラメータ変換を実施
            string[,] subCopyTypeKey =
                {
                    { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                    { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                    { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                    { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                    { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                    { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
                };

            //変換実施
            rtReq = new AppReqExtChangeScreen();
            // A new CopyValue is created on every call instead of being kept between conversions.
            CopyValue cv = new CopyValue();
            // The first argument is true, as in every request conversion in these files, while
            // ConfirmParameter.ToResSdkIF passes false. CopyTo's return value is ignored, and the
            // result is rtReq as CopyTo left it.
            cv.CopyTo(true, subCopyTypeKey, input, rtReq);

            // Always a new object, even when CopyTo copied nothing into it.
            return rtReq;
        }
    }
}
