/*
 * Converts the general browser library's ReqSetJobReceiptState into the 4.10
 * AppReqExtSetJobReceiptState request. It passes a three-row name-pair table, the input and a new
 * target to CopyValue.CopyTo with flag true.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class SetJobReceiptStateParameter
	{
		/// <summary>
		/// The private constructor means the class cannot be instantiated from outside, so it is
		/// used only through its static method.
		/// </summary>
		private SetJobReceiptStateParameter()
		{
		}

		public static MessageScanBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
		{
			// The left column names AppReqExtSetJobReceiptState, the output, which is the layout
			// used with the true flag; StartKeyState is the only non-session member.
			string[,] array = new string[,] { { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" }, { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" }, { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" } };
			MessageScanBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = new MessageScanBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
			(new CopyValue()).CopyTo(true, array, input, appReqExtSetJobReceiptState);
			return appReqExtSetJobReceiptState;
		}
	}
}
