/*
 * Converts a device-information response from the MessageScanBrowser 4.5 message library into the
 * sequence job library's DeviceInfo object. The static method builds a table of property-path
 * pairs, creates an empty DeviceInfo, and passes the table and both objects to CopyValue.CopyTo.
 * No state is kept between calls.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. It is only useful
    /// through its static method, and its public constructor does no work.
    /// </summary>
    class DeviceInfoParameter
    {
        public DeviceInfoParameter(){
        }

        public static DeviceInfo ToResSdkIF(
            AppResExtGetDeviceInfo input){
            // There are fifteen rows, and each pairs a path on the message-side type with the same
            // property name on DeviceInfo. The first column names the message type and the second
            // names the SDK type, the same column order used by every table in these converters.
            string[,] copyList = { 
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
            };
            DeviceInfo output = new DeviceInfo();
            // False is passed here, as in every method whose output is the SDK-side object.
            // Methods whose output is a message-side object pass true.
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }

    }

}
