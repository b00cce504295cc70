using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the NotifyCompleteSetApplicationInfo event
    /// </summary>
    class EventNotifyCompleteSetApplicationInfoParameter
    {
        #region Constructors<<Private>>

        /// <summary>
        /// Default constructor
        /// </summary>
        public EventNotifyCompleteSetApplicationInfoParameter()
        {
            return;
        }

        #endregion Constructors<<Private>>

        /// <summary>
        /// Convert neport messages of NotifyCompleteSetApplicationInfo event to report message between SDKs.
        /// </summary>
        /// <param name="input">Report message(NotifyCompleteSetApplicationInfo event)</param>
        /// <returns>Report message between SDKs(NotifyCompleteSetApplicationInfo event)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo ToRptSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo input)
        {
            // This is a report, not a request, so there is only this one direction. The device
            // expects no response message back for this event.
            string[,] copyItemRelation = {
                                {"DevRptExtNotifyCompleteSetApplicationInfo.ApplicationRegistration", "RptNotifyCompleteSetApplicationInfo.ApplicationRegistration"},
                                {"DevRptExtNotifyCompleteSetApplicationInfo.DeviceInformation", "RptNotifyCompleteSetApplicationInfo.DeviceInformation"},
                                {"DevRptExtNotifyCompleteSetApplicationInfo.GetStateInfo", "RptNotifyCompleteSetApplicationInfo.GetStateInfo"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            // The report direction passes false to CopyTo, the same as device requests.
            copyValue.CopyTo(false, copyItemRelation, input, output);

            return output;
        }
    }
}
