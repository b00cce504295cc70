/*
 * Converts the connect exchange between the device's 4.10 messages and the general browser
 * library's ReqConnect and ResConnect, using a name-pair table and one CopyValue.CopyTo call per
 * direction. The request is passed with false and input-first rows, the response with true and
 * output-first rows.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventConnectParameter
	{
		public EventConnectParameter()
		{
		}

		public static SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScanBrowser4_10Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
		{
			// Only ApplicationRegistration, DeviceInformation and Langcode are mapped; the request
			// has no session row.
			string[,] array = new string[,] { { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" }, { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" }, { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" } };
			SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect reqConnect = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
			(new CopyValue()).CopyTo(false, array, input, reqConnect);
			return reqConnect;
		}

		public static MessageScanBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
		{
			// Session is mapped back alongside Result.
			string[,] array = new string[,] { { "DevResExtConnect.Result", "ResConnect.Result" }, { "DevResExtConnect.Session", "ResConnect.Session" } };
			MessageScanBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect devResExtConnect = new MessageScanBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
			(new CopyValue()).CopyTo(true, array, input, devResExtConnect);
			return devResExtConnect;
		}
	}
}
