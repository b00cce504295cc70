/*
 * Maps the version 4.9 DevRptExtNotifyCloseScreen report into the SDK's RptNotifyCloseScreen. It
 * uses a four-row name table that a new CopyValue applies to a fresh output object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class EventNotifyCloseScreenParameter
    {

        public EventNotifyCloseScreenParameter()
        {
        }
        public static SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageGeneralBrowser4_9Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // This table carries CloseInfo in place of the Session and EventInfo rows that the
            // get-screen request has; the message-side names come first.
            string[,] matrix = {
								{"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
								{"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
								{"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
								{"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"} };

            SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // The flag is false because the target is the SDK type.
            new CopyValue().CopyTo(false, matrix, input, output);

            return output;
        }
    }
}
