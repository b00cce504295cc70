/*
 * Converts a device information reply from the MessageScan 3.6 interface, AppResExtGetDeviceInfo,
 * into the DeviceInfo type of the sequence job interface. ToResSdkIF builds a table of fifteen
 * member-name pairs and creates an empty DeviceInfo. It then passes the table, the input and the
 * new object to a fresh CopyValue instance, whose CopyTo does the copying. No state is kept
 * between calls, so each call stands on its own.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Has no fields and only one static method, so callers use DeviceInfoParameter.ToResSdkIF
    /// directly and never need an instance.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Packaging processing of ToResSdkIF(IF)
        /// </summary>
        /// <param name="input">Device information(MessageScan)</param>
        /// <returns>Device information(IF for SDK)</returns>
        public static DeviceInfo ToResSdkIF(
            AppResExtGetDeviceInfo input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "AppResExtGetDeviceInfo.DeviceInformation",
                    "DeviceInfo.DeviceInformation"
                },
                {
                    "AppResExtGetDeviceInfo.ScannerInformation",
                    "DeviceInfo.ScannerInformation"
                },
                {
                    "AppResExtGetDeviceInfo.OpenAPIInformation",
                    "DeviceInfo.OpenAPIInformation"
                },
                {
                    "AppResExtGetDeviceInfo.AuthenticationInformation",
                    "DeviceInfo.AuthenticationInformation"
                },
                {
                    "AppResExtGetDeviceInfo.PanelInformation",
                    "DeviceInfo.PanelInformation"
                },
                {
                    "AppResExtGetDeviceInfo.NetworkInformation",
                    "DeviceInfo.NetworkInformation"
                },
                {
                    "AppResExtGetDeviceInfo.ScanFunctionInformation",
                    "DeviceInfo.ScanFunctionInformation"
                },
                {
                    "AppResExtGetDeviceInfo.UserContact",
                    "DeviceInfo.UserContact"
                },
                {
                    "AppResExtGetDeviceInfo.SupportFunction",
                    "DeviceInfo.SupportFunction"
                },
                {
                    "AppResExtGetDeviceInfo.HDD",
                    "DeviceInfo.HDD"
                },
                {
                    "AppResExtGetDeviceInfo.AuthenticationDeviceList",
                    "DeviceInfo.AuthenticationDeviceList"
                },
                {
                    "AppResExtGetDeviceInfo.Capability",
                    "DeviceInfo.Capability"
                },
                {
                    "AppResExtGetDeviceInfo.PrintFunctionInformation",
                    "DeviceInfo.PrintFunctionInformation"
                },
                {
                    "AppResExtGetDeviceInfo.InputStringLimitation",
                    "DeviceInfo.InputStringLimitation"
                },
                {
                    "AppResExtGetDeviceInfo.JobLogInformation",
                    "DeviceInfo.JobLogInformation"
                },
            };
            // Return value generation
            DeviceInfo retVal = new DeviceInfo();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Each row pairs a member path on the input type (first column) with one on the result
            // type (second column), for example AppResExtGetDeviceInfo.HDD with DeviceInfo.HDD; a
            // new member to carry over needs a row written in that same order. The flag false goes
            // with lists whose first column names the input type, as in the request and report
            // conversions in these files.
            copyValue.CopyTo(false, convList, input, retVal);
            // retVal is created anew on every call, so two calls never return the same object.
            // Whether its nested members share objects with input is decided inside CopyTo, so
            // treat them as possibly shared before changing either one.
            return retVal;
        }
    }
}
