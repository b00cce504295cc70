/*
 * Converts the general browser library's ReqStartStopPolling into the 4.10
 * AppReqExtStartStopPolling request. It passes a four-row name-pair table, the input and a new
 * target to CopyValue.CopyTo with flag true. The private constructor leaves the static method as
 * the only entry point.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class StartStopPollingParameter
	{
		private StartStopPollingParameter()
		{
		}

		public static MessageScanBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling input)
		{
			// The output type fills the left column. No User or DeviceInformation row is present,
			// so only session, registration and the two user-data-scan members are passed.
			string[,] array = new string[,] { { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" }, { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" }, { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" }, { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" } };
			MessageScanBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling appReqExtStartStopPolling = new MessageScanBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();
			(new CopyValue()).CopyTo(true, array, input, appReqExtStartStopPolling);
			return appReqExtStartStopPolling;
		}
	}
}
