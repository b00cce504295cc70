/*
 * Converts the authenticate exchange in both directions between the device's 4.10 messages and the
 * sequence library's ReqAuthenticate and ResAuthenticate types. Each method creates an empty
 * target and passes a name-pair table, the input and that target to a new CopyValue instance's
 * CopyTo. The request direction passes false, with the input type in the left column. The response
 * direction passes true, with the output type in the left column.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventAuthenticateParameter
	{
		public EventAuthenticateParameter()
		{
		}

		public static SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageScanBrowser4_10Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
		{
			// Ten rows, each mapping a member to the same-named member, including theSignedForm
			// exactly as spelled; adding a member to the request conversion means adding a row
			// here in input-then-output order.
			string[,] array = new string[,] { { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" }, { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" }, { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" }, { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" }, { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" }, { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" }, { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" }, { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" }, { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" }, { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" } };
			SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate reqAuthenticate = new SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
			(new CopyValue()).CopyTo(false, array, input, reqAuthenticate);
			return reqAuthenticate;
		}

		public static MessageScanBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
		{
			// This table is laid out the other way round from the request table:
			// DevResExtAuthenticate, the output, sits on the left and ResAuthenticate, the input,
			// on the right, to go with the true flag below. New rows must keep that order.
			string[,] array = new string[,] { { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" }, { "DevResExtAuthenticate.User", "ResAuthenticate.User" }, { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" }, { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" }, { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" }, { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" }, { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" } };
			MessageScanBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate devResExtAuthenticate = new MessageScanBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
			(new CopyValue()).CopyTo(true, array, input, devResExtAuthenticate);
			return devResExtAuthenticate;
		}
	}
}
