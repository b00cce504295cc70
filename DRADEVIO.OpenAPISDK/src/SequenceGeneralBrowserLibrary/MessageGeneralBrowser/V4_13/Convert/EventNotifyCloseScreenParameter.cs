/*
 * Converts the close-screen notification report DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen. The class has one method and no reverse conversion. It creates a new
 * output and fills it through CopyValue.CopyTo with a name-pair table and the false flag.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Convert parameter DevRptExtNotifyCloseScreen to RptNotifyCloseScreen
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen</param>
        /// <returns>RptNotifyCloseScreen</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four pairs. CloseInfo is the only member not shared with the other conversions in
            // this folder.
            string[,] cs =
            {  
             {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
             {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
             {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
             {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
            };

            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            // Members missing from the table are left as the RptNotifyCloseScreen constructor set
            // them.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }
    }
}
