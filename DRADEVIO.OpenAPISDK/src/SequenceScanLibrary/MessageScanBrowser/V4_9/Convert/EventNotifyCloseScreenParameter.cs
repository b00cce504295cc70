/*
 * Converts the device's close-screen notification into the general browser RptNotifyCloseScreen.
 * It is a one-way report conversion that copies four members through CopyValue.CopyTo into a new
 * object.
 */
using System;
using System.Collections.Generic;
using HL_RPT = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen;
using ML_RPT = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventNotifyCloseScreenParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML_RPT ToRptSdkIF(HL_RPT input)
        {
            // Unlike the other inbound tables, this one has no Session row. Only registration,
            // device information, user and CloseInfo are copied.
            string[,] commonRefObject = new string[,] {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };
            ML_RPT output = new ML_RPT();
            // false, since the input is the message-library report.
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }
    }
}
