/*
 * Converts a device-information response from the message scan library into the SDK's DeviceInfo
 * object. The static method builds a table of member paths, creates an empty DeviceInfo and passes
 * the table and both objects to a new CopyValue, which does the copy. Nothing is kept between
 * calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Has no fields, so the static conversion method needs no instance and shares no state between
    /// calls.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DeviceInfoParameter()
        {}

        /// <summary>
        /// Convert Response parameter MessageScanLibrary to SdkIF= AppGetDeviceInfo = Class DeviceInfo.
        /// </summary>
        /// <param name="input">Response parameter MessageScanLibrary AppResExtGetDeviceInfo</param>
        /// <returns>Response parameter SdkIF = AppGetDeviceInfo = Class DeviceInfo</returns>
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScan3_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a member of AppResExtGetDeviceInfo on the left with its target in
            // DeviceInfo on the right. All 15 rows use the same member name on both sides, and a
            // member added to both types needs its own row here before it is named to the copier.
            string[,] copyFields =  {
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
            };
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue copier = new CopyValue();
            // A false flag goes with conversions whose input comes from the message library, while
            // the ToResMessage conversions in the other direction pass true.
            copier.CopyTo(false, copyFields, input, output);
            return output;
        }
    }
}
