/*
 * Converts a one-way close-screen report from the MessageScan 3.6 DevRptExtNotifyCloseScreen type
 * into the general browser library's RptNotifyCloseScreen, using a four-row name table and a new
 * CopyValue. No reply type is produced.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Stateless, with one static conversion.
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Packaging processing of ToRptSdkIF(IF)
        /// </summary>
        /// <param name="input">Criteria screen display end notification event notification(DevRptExtNotifyCloseScreen)</param>
        /// <returns>Criteria screen display end notification information(RptNotifyCloseScreen)</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(
            DevRptExtNotifyCloseScreen input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevRptExtNotifyCloseScreen.ApplicationRegistration", 
                    "RptNotifyCloseScreen.ApplicationRegistration"
                },
                {
                    "DevRptExtNotifyCloseScreen.DeviceInformation", 
                    "RptNotifyCloseScreen.DeviceInformation"
                },
                {
                    "DevRptExtNotifyCloseScreen.User", 
                    "RptNotifyCloseScreen.User"
                },
                {
                    "DevRptExtNotifyCloseScreen.CloseInfo", 
                    "RptNotifyCloseScreen.CloseInfo"
                },
            };
            // Return value generation
            RptNotifyCloseScreen retVal = new RptNotifyCloseScreen();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Four rows, input type first, with false passed. Unlike the job status report, this
            // list has no Session row, only registration, device, user and CloseInfo.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }
    }
}
