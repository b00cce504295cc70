using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the GetApplicationInfo event
    /// </summary>
    class EventGetApplicationInfoParameter
    {
        #region Constructors<<Private>>

        /// <summary>
        /// Default constructor
        /// </summary>
        public EventGetApplicationInfoParameter()
        {
            return;
        }

        #endregion Constructors<<Private>>

        /// <summary>
        /// Convert request messages of GetApplicationInfo event to request message between SDKs.
        /// </summary>
        /// <param name="input">Request message(GetApplicationInfo event)</param>
        /// <returns>Request message between SDKs(GetApplicationInfo event)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
        {
            // Each row pairs a source key with a destination key, each written as type name and
            // property name. CopyTo is handed the table and both objects, so a renamed property
            // needs its row changed here as well.
            string[,] copyItemRelation = {
                                {"DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration"},
                                {"DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation"},
                                {"DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo output = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            // Requests coming from the device pass false as the first CopyTo argument, while the
            // responses going back and the settings pass true.
            copyValue.CopyTo(false, copyItemRelation, input, output);

            return output;
        }

        /// <summary>
        /// Convert response messages to response message of GetApplicationInfo event.
        /// </summary>
        /// <param name="input">Response message(GetApplicationInfo event)</param>
        /// <returns>Response message of GetApplicationInfo event</returns>
        public static DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS.ResGetApplicationInfo input)
        {
            // Only these three fields are copied into the device response. Any other field the
            // application sets on the response is dropped here.
            string[,] copyItemRelation = {
                                {"DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result"},
                                {"DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName"},
                                {"DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo output = new DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            // Unlike the request direction, this call passes true as the first argument.
            copyValue.CopyTo(true, copyItemRelation, input, output);

            // The stream is not in the key table, so it is carried across by hand. The same object
            // is handed over rather than copied, and a null stream leaves the output's default in
            // place.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }
    }
}
