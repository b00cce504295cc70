/*
 * Builds the device-side close-application request from the SDK request, copying only the
 * application registration and the session through CopyValue.CopyTo with the clone flag set.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Private constructor, so the class offers only the static ToReqMessage.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        public static MessageGeneralBrowser4_12Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            bool isClone = true;

            // The left column names the device-message path and the right column the SDK request
            // path.
            string[,] copyKeys = new string[,] { 
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            MessageGeneralBrowser4_12Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageGeneralBrowser4_12Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            new CopyValue().CopyTo(isClone, copyKeys, input, output);

            return output;
        }
    }
}
