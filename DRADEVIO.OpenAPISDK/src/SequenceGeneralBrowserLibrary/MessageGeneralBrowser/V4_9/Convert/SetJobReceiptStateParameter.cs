/*
 * Builds the version 4.9 AppReqExtSetJobReceiptState message from the SDK's ReqSetJobReceiptState.
 * It copies ApplicationRegistration, Session, StartKeyState and JobType through a new CopyValue
 * into a fresh object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated from outside, and
        /// callers use the static ToReqMessage.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
        public static MessageGeneralBrowser4_9Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The message-side name is listed first, as in every table here, although the copy
            // runs from the SDK object.
            string[,] matrix = {
								{"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
								{"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"},
                                {"AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType"}
			                   };

            MessageGeneralBrowser4_9Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new MessageGeneralBrowser4_9Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            // The flag is true because the output is the message type.
            new CopyValue().CopyTo(true, matrix, input, output);

            return output;
        }
    }
}
