/*
 * Converts a device close-screen report into the SDK form. It works in one direction only:
 * ToRptSdkIF turns a DevRptExtNotifyCloseScreen into an RptNotifyCloseScreen through
 * CopyValue.CopyTo. Its table has four rows, ApplicationRegistration, DeviceInformation, User and
 * CloseInfo, and unlike most request tables here it has no Session row.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevRptExtNotifyCloseScreen
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventNotifyCloseScreenParameter() { }
        #endregion

        #region Methods
        /// <summary>Convert DevRptExtNotifyCloseScreen to RptNotifyCloseScreen.</summary>
        /// <param name="value">DevRptExtNotifyCloseScreen</param>
        /// <returns>RptNotifyCloseScreen</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // The left column names the DevRptExtNotifyCloseScreen source and the right names the
            // RptNotifyCloseScreen target. The strings are not compiler-checked.
            string[,] conversionList = new string[,] {
            {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
            {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
            {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
            {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };

            RptNotifyCloseScreen outPut = new RptNotifyCloseScreen();
            // The false flag matches the source-first table above, the same pairing the other
            // request and report converters use.
            new CopyValue().CopyTo( false, conversionList, input, outPut);
            return outPut;
        }
        #endregion
    }
}
