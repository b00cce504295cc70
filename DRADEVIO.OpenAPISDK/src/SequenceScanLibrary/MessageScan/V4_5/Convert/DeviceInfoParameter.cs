/*
 * Converts a V4.5 device-information response (AppResExtGetDeviceInfo) into the job library's
 * DeviceInfo. The one static method builds a fifteen-row property-name table, creates an empty
 * DeviceInfo, hands both objects and the table to a new CopyValue's CopyTo, and returns the
 * target; nothing is kept between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; it exists only to hold the static
    /// conversion.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs the same property on the two types as TypeName.PropertyName strings;
            // here the first column names the input type and the call below passes false. Only
            // properties listed here are named to CopyTo, so a property added to either type is
            // named only once it gets a row.
            string[,] relations = new string[,] {  
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}
            };

            // A new DeviceInfo on each call, so two callers never receive the same result object.
            SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            (new CopyValue()).CopyTo<MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo,
                                      SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo>(
                false, relations, input, output);
            // The caller gets this instance in whatever state CopyTo left it.
            return output;
        }
    }
}
