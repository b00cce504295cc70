/*
 * Converts a version 4.6 device-information response message into the SDK's DeviceInfo object. It
 * builds a two-column table of property paths and passes it, with a new DeviceInfo, to
 * CopyValue.CopyTo. The left column names properties on AppResExtGetDeviceInfo and the right
 * column names the matching properties on DeviceInfo. All fifteen rows keep the same property name
 * on both sides.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Static and stateless, so the empty constructor is never needed to call it; each call
        /// returns a newly created DeviceInfo.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScan4_6Lib.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The compiler does not check these strings against the real properties, so renaming a
            // property on either type means editing its row here by hand.
            string[,] propertyMap = 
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
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" }, 
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }, 
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" }, 
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" } 
            };

            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copy = new CopyValue();
            // The flag is false here, where the left column names the input's type; the response
            // converters alongside pass true, where the left column names the output's type.
            copy.CopyTo(false, propertyMap, input, output);

            return output;
        }
    }
}
