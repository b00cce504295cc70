/*
 * Converts the get-data exchange between the device's 4.10 messages and the scan sequence
 * library's ReqGetData and ResGetData. Each direction creates an empty target and passes a
 * name-pair table, the input and the target to CopyValue.CopyTo. The request passes false with
 * input-type-first rows, and the response passes true with output-type-first rows.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventGetDataParameter
	{
		public EventGetDataParameter()
		{
		}

		public static SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScanBrowser4_10Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
		{
			// Six same-named members are mapped, including Screen and Langcode, with
			// DevReqExtGetData, the input, in the left column.
			string[,] array = new string[,] { { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }, { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }, { "DevReqExtGetData.Session", "ReqGetData.Session" }, { "DevReqExtGetData.User", "ReqGetData.User" }, { "DevReqExtGetData.Screen", "ReqGetData.Screen" }, { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" } };
			SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData reqGetData = new SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
			(new CopyValue()).CopyTo(false, array, input, reqGetData);
			return reqGetData;
		}

		public static MessageScanBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
		{
			// Result, Type and OptionalMessageData are mapped back; the left column names
			// DevResExtGetData, the output.
			string[,] array = new string[,] { { "DevResExtGetData.Result", "ResGetData.Result" }, { "DevResExtGetData.Type", "ResGetData.Type" }, { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" } };
			MessageScanBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData devResExtGetData = new MessageScanBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData();
			(new CopyValue()).CopyTo(true, array, input, devResExtGetData);
			return devResExtGetData;
		}
	}
}
