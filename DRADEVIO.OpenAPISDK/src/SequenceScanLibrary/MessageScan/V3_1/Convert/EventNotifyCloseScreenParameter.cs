/*
 * Turns a close-screen report from the message scan library into the SDK's RptNotifyCloseScreen.
 * The static method lists four member pairs with matching names, creates an empty report object
 * and has a new CopyValue copy the named members across before returning it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {}

        /// <summary>
        /// Convert Report parameter MessageScanLibrary to SdkIF = AppEventNotifyCloseScreen = Class RptNotifyCloseScreen.
        /// </summary>
        /// <param name="input">Report parameter MessageScanLibrary DevRptExtNotifyCloseScreen</param>
        /// <returns>Report parameter SdkIF = AppEventNotifyCloseScreen = Class RptNotifyCloseScreen</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageScan3_1Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // MessageScanLibrary.DevRptExtNotifyCloseScreen member and SdkIF.RptNotifyCloseScreen member correspondence table.
            
            string[,] copyFields =
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
            };
            // Unlike the job-status report, this table has no Session row, so no session member is
            // named to the copier.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            CopyValue copier = new CopyValue();
            // As in the other report and request conversions, the first column names the input's
            // type and the flag is false.
            copier.CopyTo(false, copyFields, input, output);
            return output;
        }
    }
}
