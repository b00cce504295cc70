/// <summary>
/// Conversion table(DevRptExtNotifyCloseScreen - RptNotifyCloseScreen)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen;
using RptNotifyCloseScreen        = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevRptExtNotifyCloseScreen - RptNotifyCloseScreen)
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventNotifyCloseScreenParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="RptNotifyCloseScreen"/>
        public static RptNotifyCloseScreen ToRptSdkIF(RequestMessage input)
        {
            // Four rows map the close-screen report, with CloseInfo as its only event-specific
            // member. Unlike the job-status table, it has no Session row. The target type is from
            // the general-browser library.
            string[,] changeParameter =
                     {
                                { "DevRptExtNotifyCloseScreen.ApplicationRegistration",  "RptNotifyCloseScreen.ApplicationRegistration" }
                              , { "DevRptExtNotifyCloseScreen.DeviceInformation",  "RptNotifyCloseScreen.DeviceInformation" }
                              , { "DevRptExtNotifyCloseScreen.User",  "RptNotifyCloseScreen.User" }
                              , { "DevRptExtNotifyCloseScreen.CloseInfo",  "RptNotifyCloseScreen.CloseInfo" }
                     };

            // A new RptNotifyCloseScreen is created for every report.
            RptNotifyCloseScreen rptNotifyCloseScreen = new RptNotifyCloseScreen();
            // false is used because the source is the device message.
            new CopyValue().CopyTo(false, changeParameter, input, rptNotifyCloseScreen);

            // The converted report is returned.
            return rptNotifyCloseScreen;
        }
    }
}
