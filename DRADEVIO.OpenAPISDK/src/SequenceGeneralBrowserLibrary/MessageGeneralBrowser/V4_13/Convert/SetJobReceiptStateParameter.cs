/*
 * Builds the outgoing AppReqExtSetJobReceiptState message from an SDK-level ReqSetJobReceiptState.
 * It creates a new message and passes it, together with the input and a table naming which input
 * member feeds which message member, to CopyValue.CopyTo. The private constructor leaves
 * ToReqMessage, a static method, as the only entry point.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtSetJobReceiptStateNS;

using REQ = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    /// <summary>
    /// For Generation SetJobReceiptState Request Parameter internal Class
    /// </summary>
    class SetJobReceiptStateParameter
    {		
		/// <summary>
		/// Private constructor.
		/// </summary>
		private SetJobReceiptStateParameter()
		{
		}

        /// <summary>
        /// Create request message method
        /// </summary>
        /// <param name="input">Request parameter for setting Job Receipt State</param>
		/// <returns>Request message</returns>
		public static AppReqExtSetJobReceiptState ToReqMessage(REQ.ReqSetJobReceiptState input)
		{
            // Each row pairs a member path on the outgoing message (left) with the input member
            // path it is taken from (right). Only these four members are named, so a member added
            // to either type is not part of the copy until a row is added here.
            string[,] COPY_LIST =  { 
                                                 {"AppReqExtSetJobReceiptState.ApplicationRegistration","ReqSetJobReceiptState.ApplicationRegistration"},
                                                 {"AppReqExtSetJobReceiptState.Session","ReqSetJobReceiptState.Session"},
                                                 {"AppReqExtSetJobReceiptState.StartKeyState","ReqSetJobReceiptState.StartKeyState"},
                                                 {"AppReqExtSetJobReceiptState.JobType","ReqSetJobReceiptState.JobType"}
                                             };

            AppReqExtSetJobReceiptState s = null;

			s = new AppReqExtSetJobReceiptState();

			CopyValue tempCopyValue = new CopyValue();
			tempCopyValue.CopyTo(true, COPY_LIST, input, s);

			return s;
		}
    }
}
