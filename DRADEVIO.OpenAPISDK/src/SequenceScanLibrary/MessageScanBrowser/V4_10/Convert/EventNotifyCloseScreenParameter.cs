/*
 * Converts the device's 4.10 notify-close-screen report into the general browser library's
 * RptNotifyCloseScreen. It passes a four-row name-pair table, the input and a new target to
 * CopyValue.CopyTo with flag false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventNotifyCloseScreenParameter
	{
		public EventNotifyCloseScreenParameter()
		{
		}

		public static SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageScanBrowser4_10Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
		{
			// No Session row appears here; CloseInfo is mapped alongside ApplicationRegistration,
			// DeviceInformation and User, input type first.
			string[,] array = new string[,] { { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }, { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }, { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" }, { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" } };
			SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen rptNotifyCloseScreen = new SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
			(new CopyValue()).CopyTo(false, array, input, rptNotifyCloseScreen);
			return rptNotifyCloseScreen;
		}
	}
}
