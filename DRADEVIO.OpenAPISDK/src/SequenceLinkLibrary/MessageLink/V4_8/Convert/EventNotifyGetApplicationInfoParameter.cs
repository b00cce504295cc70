/*
 * Converts the NotifyGetApplicationInfo request that arrives from the device side into the
 * SDK-side request type, and converts the application's SDK-side response back into the
 * device-side response type. Each direction lists member paths in a two-column name table and
 * passes it, with a freshly built output object, to CopyValue.CopyTo. It then sets any members the
 * table does not cover. The device-side name is always in the first column and the SDK-side name
 * in the second, whichever way the copy runs. The flag passed to CopyTo is false when the input is
 * the device-side message and true when it is the SDK-side one.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the NotifyGetApplicationInfo event
    /// </summary>
    class EventNotifyGetApplicationInfoParameter
    {
        #region Constructors<<Private>>
        /// <summary>
        /// Default constructor
        /// </summary>
        public EventNotifyGetApplicationInfoParameter()
        {
            // Nothing to initialise; both converters are static and keep no state.
            return;
        }
        #endregion Constructors<<Private>>

        /// <summary>
        /// Convert request messages of NotifyGetApplicationInfo event to request message between SDKs.
        /// </summary>
        /// <param name="input">Request message(NotifyGetApplicationInfo event)</param>
        /// <returns>Request message between SDKs(NotifyGetApplicationInfo event)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
        {
            // Seven members go from the device request to the SDK request. A member missing from
            // this table is not copied at all, so a field added to both types also needs a row
            // here.
            string[,] copyItemRelation = {
                                {"DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration"},
                                {"DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation"},
                                {"DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session"},
                                {"DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User"},
                                {"DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo"},
                                {"DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName"},
                                {"DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, copyItemRelation, input, output);

            // FileStream is not in the name table, so it is assigned directly and only when
            // present. A request without a stream leaves the output member at its constructed
            // default.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }

        /// <summary>
        /// Convert response messages to response message of NotifyGetApplicationInfo event.
        /// </summary>
        /// <param name="input">Response message(NotifyGetApplicationInfo event)</param>
        /// <returns>Response message of NotifyGetApplicationInfo event</returns>
        public static DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
        {
            // Only Result, RequestInfo and User go back to the device; any other value the
            // application puts on the response is dropped here.
            string[,] copyItemRelation = {
                                {"DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result"},
                                {"DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo"},
                                {"DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo output = new DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyItemRelation, input, output);

            // FunctionVersion is not copied here; Receive's handler sets it on this object
            // afterwards.
            return output;
        }
    }
}
