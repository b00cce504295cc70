/*
 * Builds the outgoing AppReqExtStartJob message from an SDK-level ReqStartJob. It uses the same
 * table-driven pattern as the other request converters: a new message is created and handed to
 * CopyValue.CopyTo with the input and a list of member-path pairs. The private constructor leaves
 * the static ToReqMessage method as the only way in.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtStartJobNS;

using REQ = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    /// <summary>
    /// For Generation StartJob Request Parameter internal Class
    /// </summary>
    class StartJobParameter
    {		
		/// <summary>
		/// Private constructor.
		/// </summary>
		private StartJobParameter()
		{
		}

        /// <summary>
        /// Create request message method
        /// </summary>
        /// <param name="input">Request parameter for StartJob</param>
		/// <returns>Request message</returns>
		public static AppReqExtStartJob ToReqMessage(REQ.ReqStartJob input)
		{
            // Ten rows, each pairing a message member path (left) with the input member path it is
            // taken from (right). The print, scan, control file, image transfer, box and preview
            // settings are all listed, so one input can carry any of them. A member not named here
            // is not part of the copy.
            string[,] COPY_LIST =  { 
                                                 {"AppReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"},
                                                 {"AppReqExtStartJob.Session","ReqStartJob.Session"},
                                                 {"AppReqExtStartJob.User","ReqStartJob.User"},
                                                 {"AppReqExtStartJob.StartJobType","ReqStartJob.StartJobType"},
                                                 {"AppReqExtStartJob.PrintSetting","ReqStartJob.PrintSetting"},
                                                 {"AppReqExtStartJob.ScanSetting","ReqStartJob.ScanSetting"},
                                                 {"AppReqExtStartJob.ControlFileSetting","ReqStartJob.ControlFileSetting"},
                                                 {"AppReqExtStartJob.ImageTransferProtocolSetting","ReqStartJob.ImageTransferProtocolSetting"},
                                                 {"AppReqExtStartJob.BoxSetting","ReqStartJob.BoxSetting"},
                                                 {"AppReqExtStartJob.Preview","ReqStartJob.Preview"}
                                             };

            AppReqExtStartJob s = null;

			// A new message is created on every call, so the object returned is not shared between
			// calls.
			s = new AppReqExtStartJob();

			CopyValue tempCopyValue = new CopyValue();
			// The flag, the table, the source and the new target are passed in that order,
			// matching the other converters.
			tempCopyValue.CopyTo(true, COPY_LIST, input, s);

			return s;
		}
    }
}
