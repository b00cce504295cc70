using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtStartStopPollingNS;

using REQ = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
	/// <summary>
	/// Convert class of required parameters for StartStopPolling
	/// </summary>
	class StartStopPollingParameter
	{		
		/// <summary>
		/// Private constructor.
		/// </summary>
		private StartStopPollingParameter()
		{
		}

		/// <summary>
		/// Method that convert for required message from Initialization parameter
		/// </summary>
		/// <param name="input">input parameter</param>
		/// <returns>request message for StartStopPolling</returns>
		public static AppReqExtStartStopPolling ToReqMessage(REQ.ReqStartStopPolling input)
		{
			// Row order here differs from the other converters. It matters only if CopyValue
			// depends on order, which the shown code does not establish.
			string[,] COPY_LIST =  {
								   {"AppReqExtStartStopPolling.Session","ReqStartStopPolling.Session"},
								   {"AppReqExtStartStopPolling.ApplicationRegistration","ReqStartStopPolling.ApplicationRegistration"},
								   {"AppReqExtStartStopPolling.StartStopUserDataScanSetting","ReqStartStopPolling.StartStopUserDataScanSetting"},
								   {"AppReqExtStartStopPolling.UserDataScanInfo","ReqStartStopPolling.UserDataScanInfo"}
								   };
			
			AppReqExtStartStopPolling s = null;

			s = new AppReqExtStartStopPolling();

			CopyValue tempCopyValue = new CopyValue();
			// The copy is driven entirely by the string paths, so a misspelled path is not caught
			// at compile time.
			tempCopyValue.CopyTo(true, COPY_LIST, input, s);

			return s;
		}


	}
}
