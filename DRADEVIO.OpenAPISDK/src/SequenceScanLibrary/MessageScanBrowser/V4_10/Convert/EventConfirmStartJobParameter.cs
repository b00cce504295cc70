/*
 * Converts the confirm-start-job exchange between the device's 4.10 messages and the general
 * browser library's ReqConfirmStartJob and ResConfirmStartJob. Both methods follow one pattern: a
 * name-pair table, a new empty target and one CopyValue.CopyTo call. The flag is false for the
 * request, whose table lists the input type first. It is true for the response, whose table lists
 * the output type first.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventConfirmStartJobParameter
	{
		public EventConfirmStartJobParameter()
		{
		}

		public static SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(MessageScanBrowser4_10Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
		{
			// Five same-named members are mapped, the four session and identity members plus
			// Preview; the left column is DevReqExtConfirmStartJob, the input.
			string[,] array = new string[,] { { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" }, { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" }, { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" }, { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" }, { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" } };
			SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob reqConfirmStartJob = new SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
			(new CopyValue()).CopyTo(false, array, input, reqConfirmStartJob);
			return reqConfirmStartJob;
		}

		public static MessageScanBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
		{
			// The reply carries only Result and DisplayError, listed with the device-side output
			// type on the left to match the true flag.
			string[,] array = new string[,] { { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" }, { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" } };
			MessageScanBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob devResExtConfirmStartJob = new MessageScanBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
			(new CopyValue()).CopyTo(true, array, input, devResExtConfirmStartJob);
			return devResExtConfirmStartJob;
		}
	}
}
