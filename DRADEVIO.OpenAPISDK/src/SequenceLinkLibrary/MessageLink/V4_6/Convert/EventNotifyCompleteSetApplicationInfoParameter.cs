/*
 * Turns a device NotifyCompleteSetApplicationInfo report into the SDK report type, in one
 * direction only, because a report has no response. The path table pairs each MessageLink-side
 * property path with its SDK-side counterpart. CopyTo receives false, as in every conversion in
 * these files whose output is an SDK-side object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {

        public EventNotifyCompleteSetApplicationInfoParameter()
        {
        }

        public static RptNotifyCompleteSetApplicationInfo ToRptSdkIF(DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration" },
{"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation", "RptNotifyCompleteSetApplicationInfo.DeviceInformation" },
{"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo", "RptNotifyCompleteSetApplicationInfo.GetStateInfo" }
};

            RptNotifyCompleteSetApplicationInfo output = new RptNotifyCompleteSetApplicationInfo();
            // No FileStream or other field is set outside the table, so the report carries only
            // the three listed properties.
            cp.CopyTo(false, copyVal, input, output);
            return output;

        }
    }
}
