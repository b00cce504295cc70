/*
 * Converts a job-status report from the device message type into the general-browser RptJobStatus.
 * The class has only this device-to-SDK method and no reply conversion.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventJobStatusParameter
    {
        public EventJobStatusParameter(){
        }

        public static RptJobStatus ToRptSdkIF(
            DevRptExtJobStatus input){
            // Five properties are paired, JobInformation among them. False is passed, matching
            // every copy whose target is the SDK type.
            string[,] copyList = { 
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };
            RptJobStatus output = new RptJobStatus();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }

    }

}
