/*
 * Maps an SDK close-application request onto a new version 3.7 request message by copying only the
 * application registration and session through CopyValue.CopyTo. The class is used only through
 * its static method, because its constructor is private.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class CloseApplicationParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// 連携アプリ終了要求情報のパラメータをマッピングして、メッセージスキャン要求形式に変換
        /// </summary>
        /// <param name="input">連携アプリ終了要求情報</param>
        /// <returns>メッセージスキャン要求</returns>
        static public AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only two rows, so any other field on the SDK request is not carried into the
            // message.
            string[,] csKeys = new string[2, 2]
            {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" },
            };

            AppReqExtCloseApplication appReqExtCloseApplication = new AppReqExtCloseApplication();
            // Uses the true flag like the other request conversions, and returns the message
            // without a function version set.
            new CopyValue().CopyTo(true, csKeys, input, appReqExtCloseApplication);

            return appReqExtCloseApplication;
        }
    }
}
