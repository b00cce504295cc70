/*
 * Converts the device's notify-close-screen report into the general-browser RptNotifyCloseScreen.
 * As with the job-status report, the class has one static method and no reply conversion.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter(){
        }

        public static RptNotifyCloseScreen ToRptSdkIF(
            DevRptExtNotifyCloseScreen input){
            // Four properties are paired, including CloseInfo. Unlike the job-status report, this
            // table has no Session row.
            string[,] copyList = { 
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"},
            };
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }

    }

}
