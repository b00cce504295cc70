/*
 * Converts an SDK close-application request into a 4.9 device message by copying only the
 * registration and session members, as listed in its path table.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }

        public static MessageScanBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only these two rows are copied; any other member of the request does not reach the
            // message.
            string[,] copytable = new string[,] {
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            MessageScanBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageScanBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            CopyValue copyValue = new CopyValue();
            // 同名異クラスをコピー
            copyValue.CopyTo(true, copytable, input, output);
            return output;
        }
    }
}
