/*
 * Converts a MessageOtherA3_5Library AppResExtGetDeviceInfo response into the SDK DeviceInfo type.
 * The constructor fills a fixed table that pairs each source property path with the target path of
 * the same property name. ToResSdkIF passes that table to CopyValue.CopyTo, which converts every
 * row recursively.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert
{
	internal class DeviceInfoParameter
	{
		private readonly string[,] ResParameterTable;

		public DeviceInfoParameter()
		{
			// There are 13 rows, each with the source path in column 0 and the target path in
			// column 1; the column 1 prefix must equal the short name DeviceInfo, or CopyTo skips
			// the row.
			ResParameterTable = new string[13, 2];
			ResParameterTable[0, 0] = "AppResExtGetDeviceInfo.DeviceInformation";					ResParameterTable[0, 1] = "DeviceInfo.DeviceInformation";
			ResParameterTable[1, 0] = "AppResExtGetDeviceInfo.ScannerInformation";					ResParameterTable[1, 1] = "DeviceInfo.ScannerInformation";
			ResParameterTable[2, 0] = "AppResExtGetDeviceInfo.OpenAPIInformation";					ResParameterTable[2, 1] = "DeviceInfo.OpenAPIInformation";
			ResParameterTable[3, 0] = "AppResExtGetDeviceInfo.AuthenticationInformation";			ResParameterTable[3, 1] = "DeviceInfo.AuthenticationInformation";
			ResParameterTable[4, 0] = "AppResExtGetDeviceInfo.PanelInformation";					ResParameterTable[4, 1] = "DeviceInfo.PanelInformation";
			ResParameterTable[5, 0] = "AppResExtGetDeviceInfo.NetworkInformation";					ResParameterTable[5, 1] = "DeviceInfo.NetworkInformation";
			ResParameterTable[6, 0] = "AppResExtGetDeviceInfo.ScanFunctionInformation";				ResParameterTable[6, 1] = "DeviceInfo.ScanFunctionInformation";
			ResParameterTable[7, 0] = "AppResExtGetDeviceInfo.UserContact";							ResParameterTable[7, 1] = "DeviceInfo.UserContact";
			ResParameterTable[8, 0] = "AppResExtGetDeviceInfo.SupportFunction";						ResParameterTable[8, 1] = "DeviceInfo.SupportFunction";
			ResParameterTable[9, 0] = "AppResExtGetDeviceInfo.HDD";									ResParameterTable[9, 1] = "DeviceInfo.HDD";
			// 認証デバイスリスト
			ResParameterTable[10, 0] = "AppResExtGetDeviceInfo.AuthenticationDeviceList";			ResParameterTable[10, 1] = "DeviceInfo.AuthenticationDeviceList";
			ResParameterTable[11, 0] = "AppResExtGetDeviceInfo.Capabirity";			ResParameterTable[11, 1] = "DeviceInfo.Capabirity";

			ResParameterTable[12, 0] = "AppResExtGetDeviceInfo.PrintFunctionInformation";			ResParameterTable[12, 1] = "DeviceInfo.PrintFunctionInformation";
        }

		/// <summary>
		/// Uses the IF namespaces and direction false, so column 0 is read from input and column 1
		/// is written to result; any property whose source is null keeps result's default. A null
		/// input throws ArgumentNullException from CopyTo.
		/// </summary>
		public IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageOtherA3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
		{
			IF.DeviceInfoNS.DeviceInfo result = new IF.DeviceInfoNS.DeviceInfo();
			CopyValue copyvalue = new CopyValue(false);
			copyvalue.CopyTo(false, ResParameterTable, input, result);
			return result;
		}

	}
}
