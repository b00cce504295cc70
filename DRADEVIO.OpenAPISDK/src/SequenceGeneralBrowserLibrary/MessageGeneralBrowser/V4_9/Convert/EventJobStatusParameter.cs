/*
 * Maps a version 4.9 DevRptExtJobStatus report into the SDK's RptJobStatus. It lists five member
 * pairs and copies them with a new CopyValue into a freshly created output object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class EventJobStatusParameter
    {

        public EventJobStatusParameter()
        {
        }
        public static SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageGeneralBrowser4_9Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // The first column names the DevRptExtJobStatus member, and the second names the
            // RptJobStatus member it maps to.
            string[,] matrix = {
								{"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
								{"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
								{"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
								{"DevRptExtJobStatus.User", "RptJobStatus.User"},
								{"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"} };

            SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            // False is the flag each converter here passes when the output is an SDK type.
            new CopyValue().CopyTo(false, matrix, input, output);

            return output;
        }
    }
}
