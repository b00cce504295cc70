/*
 * Converts the general browser library's ReqStartJob into the 4.10 AppReqExtStartJob request. It
 * passes a nine-row name-pair table, the input and a new target to CopyValue.CopyTo with flag
 * true, then returns the target. The private constructor leaves the static method as the only
 * entry point.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class StartJobParameter
	{
		private StartJobParameter()
		{
		}

		public static MessageScanBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob input)
		{
			// Rows list the output type first, as with every true-flag call here. Scan,
			// control-file, image-transfer and box settings are mapped along with StartJobType,
			// Preview, session and identity.
			string[,] array = new string[,] { { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" }, { "AppReqExtStartJob.Session", "ReqStartJob.Session" }, { "AppReqExtStartJob.User", "ReqStartJob.User" }, { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" }, { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" }, { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" }, { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" }, { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" }, { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" } };
			MessageScanBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = new MessageScanBrowser4_10Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();
			(new CopyValue()).CopyTo(true, array, input, appReqExtStartJob);
			return appReqExtStartJob;
		}
	}
}
