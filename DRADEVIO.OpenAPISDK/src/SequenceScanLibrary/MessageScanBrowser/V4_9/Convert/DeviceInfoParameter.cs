/*
 * Converts a device-information response from the 4.9 message library into the job library's
 * DeviceInfo object. The method builds a table of dotted path pairs, each naming the same member
 * on both types. It hands that table, the input and a fresh output object to CopyValue.CopyTo,
 * then returns the filled output.
 */
using System;
using System.Collections.Generic;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo;
using ML = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class DeviceInfoParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML ToResSdkIF(HL input)
        {
            // The left column is a path on the message type and the right column is the matching
            // path on DeviceInfo. All fifteen rows keep the member name and change only the
            // leading type name. The paths are plain strings, so renaming a property on either
            // class is not caught by the compiler and the row must be edited by hand.
            string[,] commonRefObject = new string[,] {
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
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
            };
            // A new DeviceInfo and a new CopyValue are created on every call, so no result object
            // or copier state is shared between callers.
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }
    }
}
