/*
 * Turns a version 4.0 job-status report event from the device message library into the
 * SequenceGeneralBrowser job-status report type. A table of paired property paths drives one
 * CopyValue.CopyTo call that fills a newly created result, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using IF_4_0_Events =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using Public_Events =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static Public_Events.RptJobStatusNS.RptJobStatus ToRptSdkIF(IF_4_0_Events.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Each row pairs a dotted path on the 4.0 event, always in the first column, with the
            // matching path on the SDK type; members without a row are not copied here.
            string[,] copyParameterTodata = { 
                                                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                                                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                                                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                                                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                                                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                                            };
            
            Public_Events.RptJobStatusNS.RptJobStatus data = new Public_Events.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, copyParameterTodata, input, data);
            return data;
        }

        
    }
}
