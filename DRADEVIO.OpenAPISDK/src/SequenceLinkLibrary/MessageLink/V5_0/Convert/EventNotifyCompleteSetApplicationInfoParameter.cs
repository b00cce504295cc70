/*
 * Builds a sequence-side completion report from the device report message of the same kind. A
 * fresh CopyValue copies three property paths: because bTo is false, it reads the DevRptExt column
 * from input and writes the Rpt column onto the new output. A path whose source value is null
 * leaves that output property at its constructed default.
 */
using System;

using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    internal class EventNotifyCompleteSetApplicationInfoParameter
    {
        public static SEQUENCE.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(
            MESSAGE.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            // Every destination path starts with the output's simple class name, so all three rows
            // are applied.
            string[,] table ={
                {"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration","RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation","RptNotifyCompleteSetApplicationInfo.DeviceInformation"},
                {"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo","RptNotifyCompleteSetApplicationInfo.GetStateInfo"},
            };

            SEQUENCE.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output = new SEQUENCE.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            return output;
        }
    }
}
