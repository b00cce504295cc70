/*
 * Converts a device-information response from the message library's AppResExtGetDeviceInfo type
 * into the sequence library's DeviceInfo type. ToResSdkIF builds a table of fifteen member pairs
 * with the same names on both sides, creates an empty DeviceInfo and passes the table and both
 * objects to CopyValue.CopyTo. It then returns the filled target, and nothing is kept between
 * calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using SDK = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class DeviceInfoParameter
    {
        public static DeviceInfo ToResSdkIF(SDK.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a dotted path on the message-side type (left) with the matching path
            // on DeviceInfo (right). A member added to DeviceInfo is passed to the copy only once
            // a row for it is added here.
            string[,] convertTable = new string[,]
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
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
            };

            var result = new DeviceInfo();

            // The flag is false here, as in every conversion in these files where the message-side
            // object is the source.
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }
    }
}
