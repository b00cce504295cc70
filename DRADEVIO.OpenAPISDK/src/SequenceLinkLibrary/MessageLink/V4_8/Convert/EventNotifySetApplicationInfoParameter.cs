using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the NotifySetApplicationInfo event
    /// </summary>
    class EventNotifySetApplicationInfoParameter
    {
        #region Constructors<<Private>>
        /// <summary>
        /// Default constructor
        /// </summary>
        public EventNotifySetApplicationInfoParameter()
        {
            return ;
        }
        #endregion Constructors<<Private>>

        /// <summary>
        /// Convert request messages of NotifySetApplicationInfo event to request message between SDKs.
        /// </summary>
        /// <param name="input">Request message(NotifySetApplicationInfo event)</param>
        /// <returns>Request message between SDKs(NotifySetApplicationInfo event)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
        {
            // SetOperationRequest appears only on the Set request. FileName and theSignedForm
            // travel together with the stream assigned below.
            string[,] copyItemRelation = {
                                {"DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration"},
                                {"DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation"},
                                {"DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User"},
                                {"DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest"},
                                {"DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName"},
                                {"DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, copyItemRelation, input, output);

            // The stream is carried outside the key table and shared by reference. When it is
            // null, the output keeps whatever its constructor set.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }

        /// <summary>
        /// Convert response messages to response message of NotifySetApplicationInfo event.
        /// </summary>
        /// <param name="input">Response message(NotifySetApplicationInfo event)</param>
        /// <returns>Response message of NotifySetApplicationInfo event</returns>
        public static DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
        {
            // Only Result goes back to the device for NotifySetApplicationInfo.
            string[,] copyItemRelation = {
									{"DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo output = new DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyItemRelation, input, output);

            return output;
        }
    }
}
