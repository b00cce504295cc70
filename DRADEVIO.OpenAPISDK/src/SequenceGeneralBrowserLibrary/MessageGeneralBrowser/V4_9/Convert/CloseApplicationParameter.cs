/*
 * Converts an SDK CloseApplication request into a V4_9 message-library request. It copies the
 * ApplicationRegistration and Session values named in a path table through CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            string[,] listKeyPair = new string[,] {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
            };

            var output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert.CopyValue copyValue = new CopyValue();
            // The true flag matches the other request converters. The response converter in
            // ConfirmParameter passes false while keeping the same message-first column order.
            copyValue.CopyTo(
                true,
                listKeyPair,
                input,
                output);
            return output;
        }
    }
}
