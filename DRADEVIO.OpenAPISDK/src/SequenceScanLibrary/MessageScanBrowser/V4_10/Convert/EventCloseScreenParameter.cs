/*
 * Converts the close-screen exchange between the device's 4.10 messages and the general browser
 * library's ReqCloseScreen and ResCloseScreen. The request is mapped with flag false and a table
 * whose left column names the input type. The response is mapped with flag true and a table whose
 * left column names the output type. Each call builds its own CopyValue, so the two methods share
 * no state.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventCloseScreenParameter
	{
		public EventCloseScreenParameter()
		{
		}

		public static SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(MessageScanBrowser4_10Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
		{
			// Seven same-named members pass from DevReqExtCloseScreen to ReqCloseScreen, including
			// ScanSetting and BoxSetting alongside the session and identity members.
			string[,] array = new string[,] { { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" }, { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" }, { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" }, { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" }, { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" }, { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" }, { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" } };
			SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen reqCloseScreen = new SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
			(new CopyValue()).CopyTo(false, array, input, reqCloseScreen);
			return reqCloseScreen;
		}

		public static MessageScanBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
		{
			// Only Result and DisplayError are mapped back to the device; other members of
			// ResCloseScreen are not named here, so they are not passed on by this table.
			string[,] array = new string[,] { { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" }, { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" } };
			MessageScanBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen devResExtCloseScreen = new MessageScanBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
			(new CopyValue()).CopyTo(true, array, input, devResExtCloseScreen);
			return devResExtCloseScreen;
		}
	}
}
