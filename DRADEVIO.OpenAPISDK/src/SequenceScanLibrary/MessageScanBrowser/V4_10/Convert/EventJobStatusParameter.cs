/*
 * Converts the device's 4.10 job-status report into the general browser library's RptJobStatus. It
 * creates an empty target and passes a five-row name-pair table to CopyValue.CopyTo with flag
 * false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class EventJobStatusParameter
	{
		public EventJobStatusParameter()
		{
		}

		public static SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageScanBrowser4_10Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
		{
			// Rows list DevRptExtJobStatus, the input, first; JobInformation is the only member
			// besides the session and identity members.
			string[,] array = new string[,] { { "DevRptExtJobStatus.Session", "RptJobStatus.Session" }, { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" }, { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" }, { "DevRptExtJobStatus.User", "RptJobStatus.User" }, { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" } };
			SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus rptJobStatus = new SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
			(new CopyValue()).CopyTo(false, array, input, rptJobStatus);
			return rptJobStatus;
		}
	}
}
