/*
 * Converts Confirm data in both directions for V4_9. ToReqMessage copies Session,
 * ApplicationRegistration and Item from the SDK request into a message request. ToResSdkIF copies
 * Result and Item from the message response into an SDK response. Each method builds a path table
 * and passes it, with a new output object, to CopyValue.CopyTo.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    internal class ConfirmParameter
    {
        /// <summary>
        /// The constructor is public here, although both methods are static and need no instance.
        /// </summary>
        public ConfirmParameter()
        {
        }
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            string[,] listKeyPair = new string[,] {

                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
            };

            var output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert.CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(
                true,
                listKeyPair,
                input,
                output);
            return output;
        }
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            string[,] listKeyPair = new string[,] {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
            };

            var output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert.CopyValue copyValue = new CopyValue();
            // The message type stays in the first column and the SDK type in the second, as in the
            // request tables, even though the message side is the input here. False is passed
            // where the request converters pass true.
            copyValue.CopyTo(
                false,
                listKeyPair,
                input,
                output);
            return output;
        }
    }
}
