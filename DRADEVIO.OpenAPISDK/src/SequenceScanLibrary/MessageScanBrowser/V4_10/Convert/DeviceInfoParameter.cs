/*
 * Converts the 4.10 message layer's device-information response, AppResExtGetDeviceInfo, into the
 * sequence library's DeviceInfo. It builds a table of member-name pairs, creates an empty target
 * and passes both, with the input, to CopyValue.CopyTo before returning the target.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class DeviceInfoParameter
	{
		public DeviceInfoParameter()
		{
		}

		public static SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScanBrowser4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
		{
			// Each row pairs TypeName.Member paths with identical member names on both sides,
			// fifteen in all. The left column names the input type, which is the layout every
			// false-flag call in these converters uses. A member missing from this table is not
			// handed to CopyTo.
			string[,] array = new string[,] { { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" }, { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" }, { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" }, { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" }, { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" }, { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" }, { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" }, { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" }, { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" }, { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" }, { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" }, { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" }, { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }, { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" }, { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" } };
			SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfoNS = new SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
			(new CopyValue()).CopyTo(false, array, input, deviceInfoNS);
			return deviceInfoNS;
		}
	}
}
