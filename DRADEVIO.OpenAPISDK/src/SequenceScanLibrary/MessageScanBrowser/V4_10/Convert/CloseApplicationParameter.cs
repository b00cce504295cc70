/*
 * Converts an SDK close-application request into a version 4.10 message-layer request through
 * CopyValue.CopyTo, mapping only application registration and session. It follows the same pattern
 * as the change-screen converter: a private constructor, a static ToReqMessage, and a new output
 * object per call.
 */
using AppReqExtCloseApplicationNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtCloseApplicationNS;
using ReqCloseApplicationNS =
    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using ReqKeyPair = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert.KeyPair;

using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }

        public static AppReqExtCloseApplicationNS.AppReqExtCloseApplication
            ToReqMessage(ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Column 0 holds the message-side name and column 1 the SDK-side name; a new field to
            // carry needs a row here.
            var messageKey = new string[,]
            {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
            };

            AppReqExtCloseApplicationNS.AppReqExtCloseApplication output =
                new AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            new CopyValue().CopyTo(
                true,
                messageKey,
                input,
                output);

            return output;
        }
    }
}
