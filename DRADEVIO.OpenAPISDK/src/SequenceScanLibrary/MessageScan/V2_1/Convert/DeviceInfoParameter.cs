/*
 * Converts a device-information response message from the MessageScan 2.1 library into the
 * DeviceInfo type of the SequenceJobLibrary interface. A fixed two-column table names each source
 * member and the destination member it feeds. The single conversion method passes that table, the
 * incoming message and a newly built result object to CopyValue.CopyTo, which handles the
 * member-level copying. The table is the only state kept between calls, and the shown code only
 * reads it.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Column 0 of each row is a path rooted at AppResExtGetDeviceInfo and column 1 is the matching
    /// path rooted at DeviceInfo. For example, the row for HDD pairs AppResExtGetDeviceInfo.HDD
    /// with DeviceInfo.HDD. The thirteen rows cover every section this converter hands to CopyTo,
    /// so a section added to both types needs a new row here. Member names such as Capabirity have
    /// to match the members as they are declared.
    /// </summary>
    class DeviceInfoParameter
    {
        #region "Member"
        /// <summary>
        /// Conversion parameter
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                        {"AppResExtGetDeviceInfo.DeviceInformation",           "DeviceInfo.DeviceInformation"},
                                                        {"AppResExtGetDeviceInfo.ScannerInformation",          "DeviceInfo.ScannerInformation"},
                                                        {"AppResExtGetDeviceInfo.OpenAPIInformation",          "DeviceInfo.OpenAPIInformation"},
                                                        {"AppResExtGetDeviceInfo.AuthenticationInformation",   "DeviceInfo.AuthenticationInformation"},
                                                        {"AppResExtGetDeviceInfo.PanelInformation",            "DeviceInfo.PanelInformation"},
                                                        {"AppResExtGetDeviceInfo.NetworkInformation",          "DeviceInfo.NetworkInformation"},
                                                        {"AppResExtGetDeviceInfo.ScanFunctionInformation",     "DeviceInfo.ScanFunctionInformation"},
                                                        {"AppResExtGetDeviceInfo.UserContact",                 "DeviceInfo.UserContact"},
                                                        {"AppResExtGetDeviceInfo.SupportFunction",             "DeviceInfo.SupportFunction"},
                                                        {"AppResExtGetDeviceInfo.HDD",                         "DeviceInfo.HDD"},
                                                        {"AppResExtGetDeviceInfo.AuthenticationDeviceList",    "DeviceInfo.AuthenticationDeviceList"},
                                                        {"AppResExtGetDeviceInfo.Capabirity",                  "DeviceInfo.Capabirity"},
                                                        {"AppResExtGetDeviceInfo.PrintFunctionInformation",    "DeviceInfo.PrintFunctionInformation"}
                                                    };
        #endregion

        #region "Conversion method"

        /// <summary>
        /// Convert AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo)</param>
        /// <returns>DeviceInfo object</returns>
        public DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // A new DeviceInfo is built on every call. This method sets none of its members
            // itself; everything it gets from the input arrives through the CopyTo call below.
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo oFResult = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();
            
            // A fresh CopyValue is created for each conversion, so no copier instance is shared
            // between calls or between converter objects.
            CopyValue objCopy = new CopyValue();
            // False is passed here, the same value every message-to-SDK conversion in this folder
            // uses, while the SDK-to-message conversions pass true. Keep that pairing when writing
            // a similar converter.
            objCopy.CopyTo(false, m_ResParameterTable, input, oFResult);

            // The result is returned as it stands after CopyTo, with no null or completeness check
            // in this method.
            return oFResult;
        }
        #endregion        
    }
}
