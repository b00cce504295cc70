/*
 * Turns a MessageLink 5.1 NotifyCompleteSetApplicationInfo report from the device into the SDK
 * report type. It builds an empty SDK report and lets CopyValue.CopyTo fill
 * ApplicationRegistration, DeviceInformation and GetStateInfo by name.
 */
using System;
using System.Collections.Generic;
using ReportIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using ReportMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    class EventNotifyCompleteSetApplicationInfoParameter
    {
        #region Report

        public static ReportIF.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(ReportMsg.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration" }
                                  , { "DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation", "RptNotifyCompleteSetApplicationInfo.DeviceInformation" }
                                  , { "DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo"     , "RptNotifyCompleteSetApplicationInfo.GetStateInfo" } };
            ReportIF.RptNotifyCompleteSetApplicationInfo retObj = new ReportIF.RptNotifyCompleteSetApplicationInfo();
            // The flag is false, as in the other converters whose input is the message type. A
            // report has no file stream to carry, so the copy table is the whole conversion.
            new CopyValue().CopyTo(false, CopyValues, input, retObj);
            return retObj;
        }

        #endregion
    }
}
