/*
 * Converts a MessageScan 3.7 device-information response, AppResExtGetDeviceInfo, into the SDK
 * DeviceInfo type. ToResSdkIF lists fifteen same-named members, from DeviceInformation through
 * JobLogInformation, in a table of "Type.Member" pairs. It creates an empty DeviceInfo and passes
 * table, source and target to CopyValue.CopyTo. The input type is named with its full namespace
 * path because that namespace is not imported here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert AppResExtGetDeviceInfo
    /// </summary>
    internal class DeviceInfoParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public DeviceInfoParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert AppResExtGetDeviceInfo to DeviceInfo.</summary>
        /// <param name="value">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(MessageScan3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The fifteen rows are source-first, with AppResExtGetDeviceInfo on the left and
            // DeviceInfo on the right. They are unchecked strings, so every member rename on
            // either type needs its row edited. A member absent from this table gets no mapping
            // from this method.
            string[,] conversionList = new string[,] {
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

            DeviceInfo outPut = new DeviceInfo();
            // The false flag goes with this source-first table, the same pairing the request
            // converters use.
            new CopyValue().CopyTo(false, conversionList, input, outPut );


            return outPut;
        }

        #endregion
    }
}
