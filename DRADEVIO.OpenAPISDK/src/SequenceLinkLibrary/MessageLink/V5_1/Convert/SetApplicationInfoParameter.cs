/*
 * Builds the outgoing MessageLink 5.1 SetApplicationInfo request from the SDK request. A new
 * message object is filled by CopyValue.CopyTo from five name pairs: registration, user,
 * set-operation request, file name and signed form. FileStream is then assigned directly.
 */
using System;
using System.Collections.Generic;
using RequestIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using RequestMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    class SetApplicationInfoParameter
    {
        /// <summary>
        /// The private constructor leaves the class usable only through its static method.
        /// </summary>
        private SetApplicationInfoParameter() { }

        /// <summary>
        /// SetApplicationInfo Request (SequenceLinkLibray -> MessageLinkLibrary)
        /// </summary>
        /// <param name="input">SequenceLinkLibrary.IF.ReqSetApplicationInfo</param>
        /// <returns>MessageLinkLibrary.IF.AppReqExtSetApplicationInfo</returns>
        public static RequestMsg.AppReqExtSetApplicationInfo ToReqMessage(RequestIF.ReqSetApplicationInfo input)
        {
            // A list of property names that need to be copied
            string[,] CopyValues =
                { { "AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration" }
                , { "AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User" }
                , { "AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest" }
                , { "AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName" }
                , { "AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm" }
            };

            // Return Value
            RequestMsg.AppReqExtSetApplicationInfo retObj = new RequestMsg.AppReqExtSetApplicationInfo();
            // copy
            new CopyValue().CopyTo(true, CopyValues, input, retObj);
            // Unlike the event converters, FileStream is assigned without a null check, so a null
            // stream in the input gives a null stream in the message.
            retObj.FileStream = input.FileStream;
            return retObj;
        }
    }
}
