/*
 * Converts in both directions for the screen-recovery check: an SDK request into a version 3.7
 * request message, and a 3.7 reply back into an SDK response. Each direction builds a path table
 * and passes it to CopyValue.CopyTo, with true for the request direction and false for the reply
 * direction. Unlike the other converters its constructor is public, though both its methods are
 * static.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// 画面回復要求のパラメータをマッピングして、メッセージスキャン要求の形式に変換
        /// </summary>
        /// <param name="input">画面回復要求</param>
        /// <returns>メッセージスキャン要求</returns>
        static public AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Three rows map session, application registration and item onto the new request; the
            // row order need not follow the property order of either type.
            string[,] csKeys = new string[3, 2]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
            };

            // A new message each call, so the caller sets the function version on this returned
            // object.
            AppReqExtConfirm appReqExtConfirm = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, csKeys, input, appReqExtConfirm);

            return appReqExtConfirm;
        }

        /// <summary>
        /// メッセージスキャン応答のパラメータをマッピングして、画面回復応答の形式に変換
        /// </summary>
        /// <param name="input">メッセージスキャン応答</param>
        /// <returns>画面回復応答</returns>
        static public ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only Result and Item come back from the reply; any other reply field is not copied
            // into the SDK response.
            string[,] csKeys = new string[2, 2]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" },
            };

            ResConfirm resConfirm = new ResConfirm();
            // False is passed for this reply-direction copy, in contrast to the true used by every
            // request conversion.
            new CopyValue().CopyTo(false, csKeys, input, resConfirm);

            return resConfirm;
        }
    }
}
