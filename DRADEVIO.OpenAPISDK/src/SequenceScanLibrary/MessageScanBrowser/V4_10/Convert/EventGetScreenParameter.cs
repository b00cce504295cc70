/*
 * Converts the get-screen exchange for the device's 4.10 messages through name-pair tables passed
 * to CopyValue.CopyTo, false for the request and true for the response. The request target is the
 * general browser library's ReqGetScreen. The response source is the scan sequence library's
 * ResGetScreen, so the two directions use types from different libraries.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventGetScreenParameter
	{
		public EventGetScreenParameter()
		{
		}

		public static SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageScanBrowser4_10Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
		{
			// Six same-named members, including EventInfo and Langcode, with DevReqExtGetScreen,
			// the input, listed first in each row.
			string[,] array = new string[,] { { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }, { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }, { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" }, { "DevReqExtGetScreen.User", "ReqGetScreen.User" }, { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }, { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" } };
			SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen reqGetScreen = new SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
			(new CopyValue()).CopyTo(false, array, input, reqGetScreen);
			return reqGetScreen;
		}

		/// <summary>
		/// The input type comes from SequenceScanLibrary rather than SequenceGeneralBrowserLibrary,
		/// so callers must supply that library's ResGetScreen.
		/// </summary>
		public static MessageScanBrowser4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
		{
			// Result and Screen are mapped, with the output type on the left to match the true
			// flag.
			string[,] array = new string[,] { { "DevResExtGetScreen.Result", "ResGetScreen.Result" }, { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" } };
			MessageScanBrowser4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen devResExtGetScreen = new MessageScanBrowser4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
			(new CopyValue()).CopyTo(true, array, input, devResExtGetScreen);
			return devResExtGetScreen;
		}
	}
}
