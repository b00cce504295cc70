/*
 * Converts the device-information response from its MessageOtherA4_0Library form into the
 * SequenceOtherALibrary DeviceInfo object. It passes a table of top-level sections to
 * CopyValue.CopyTo, which copies each one by reflection.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Each row copies one top-level property of the same name. A row whose source section is
        /// null leaves that DeviceInfo property as constructed. The destination's first segment
        /// must stay "DeviceInfo" to match the output type name, or CopyTo skips the row.
        /// </summary>
        private string[,] ResParameterTable = 
		{ 
			{ "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" }, 
			{ "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" }, 
			{ "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
			{ "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
			{ "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
			{ "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
			{ "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
			{ "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
			{ "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
			{ "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
 			{ "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
 			{ "AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity" },
 			{ "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
		};

        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Only the response direction exists here, so CopyTo runs with false, reading column 0
        /// from input and writing column 1 into output.
        /// </summary>
        public SequenceOtherALibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageOtherA4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            SequenceOtherALibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceOtherALibrary.IF.DeviceInfoNS.DeviceInfo();
            new CopyValue().CopyTo(false, this.ResParameterTable, input, output);
            return output;
        }
    }
}
