/*
 * Converts a notify-close-screen report from the device, DevRptExtNotifyCloseScreen, into
 * RptNotifyCloseScreen. It creates the target and fills it with one CopyValue.CopyTo call, and
 * only the inbound direction exists.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public static RptNotifyCloseScreen ToRptSdkIF(SDKIF.DevRptExtNotifyCloseScreen input)
        {
            // Four members cross over, including CloseInfo. Unlike the job-status report, this
            // table lists no Session row, so Session is not part of this copy.
            string[,] convertTable = new string[,]
            {
               { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
               { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
               { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
               { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
            };

            var result = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }
    }
}
