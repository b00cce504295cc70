/*
 * Converts a device job-status report, DevRptExtJobStatus, into the SDK's RptJobStatus. The method
 * lists the five fields to carry across as name pairs and has CopyValue.CopyTo write them into a
 * new RptJobStatus, which it returns.
 */
using System;
using System.Collections.Generic;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static KSC.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(KMG.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevRptExtJobStatus.Session", "RptJobStatus.Session"}
                        , {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"}
                        , {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"}
                        , {"DevRptExtJobStatus.User", "RptJobStatus.User"}
                        , {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                        };
            KSC.IF.RptJobStatusNS.RptJobStatus wkdata = new KSC.IF.RptJobStatusNS.RptJobStatus();
            // As in the other message-to-SDK conversions in these files, the flag is false because
            // the input is the type named in the left column.
            new CopyValue().CopyTo(false, copy, input, wkdata);
            return wkdata;
        }
    }
}
