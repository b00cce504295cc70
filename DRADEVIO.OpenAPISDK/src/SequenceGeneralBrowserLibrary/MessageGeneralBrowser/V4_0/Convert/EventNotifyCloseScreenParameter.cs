/*
 * Turns a version 4.0 close-screen notification event into the SequenceGeneralBrowser close-screen
 * report type. Like the other converters here, it builds a path table, creates an empty target and
 * hands both, with the input, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IF_4_0_Events =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using Public_Events =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }
        public static Public_Events.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(IF_4_0_Events.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four members are mapped; unlike the job-status converter there is no Session row, so
            // the output's Session is not set by this copy.
            string[,] copyParameterTodata = { 
                                                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                                                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                                                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                                                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
                                            };

            Public_Events.RptNotifyCloseScreenNS.RptNotifyCloseScreen data = new Public_Events.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // Passes false, as every conversion here does when the 4.0 event is the source.
            new CopyValue().CopyTo(false, copyParameterTodata, input, data);
            return data;
        }
    }
}
