/// <summary>
/// Conversion table(DevReqExtAuthenticate - ReqAuthenticate) (DevResExtAuthenticate - ResAuthenticate)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate;
using ReqAuthenticate        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;
using ResAuthenticate        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtAuthenticate - ReqAuthenticate) (DevResExtAuthenticate - ResAuthenticate)
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventAuthenticateParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqAuthenticate"/>
        public static ReqAuthenticate ToReqSdkIF(RequestMessage input)
        {
            // There are eleven rows, each mapping a member of the device's authenticate request to
            // the same-named member of ReqAuthenticate. The message side is on the left and the
            // SDK side is on the right. Odd spellings such as theSignedForm must match the
            // property names on both types exactly, because string paths are not checked at
            // compile time. Members left out of this table are never named to the copier.
            string[,] changeParameter =
                     {
                                { "DevReqExtAuthenticate.Session",               "ReqAuthenticate.Session" }
                              , { "DevReqExtAuthenticate.ApplicationRegistration",  "ReqAuthenticate.ApplicationRegistration" }
                              , { "DevReqExtAuthenticate.DeviceInformation",  "ReqAuthenticate.DeviceInformation" }
                              , { "DevReqExtAuthenticate.User",  "ReqAuthenticate.User" }
                              , { "DevReqExtAuthenticate.CustomAuthValue",  "ReqAuthenticate.CustomAuthValue" }
                              , { "DevReqExtAuthenticate.AuthenticationDevice",  "ReqAuthenticate.AuthenticationDevice" }
                              , { "DevReqExtAuthenticate.FileName",  "ReqAuthenticate.FileName" }
                              , { "DevReqExtAuthenticate.theSignedForm",  "ReqAuthenticate.theSignedForm" }
                              , { "DevReqExtAuthenticate.ExtUserAttributeInfo",  "ReqAuthenticate.ExtUserAttributeInfo" }
                              , { "DevReqExtAuthenticate.LoginInfo",  "ReqAuthenticate.LoginInfo" }
                              , { "DevReqExtAuthenticate.AuthenticationType",  "ReqAuthenticate.AuthenticationType" }
                     };


            // A new ReqAuthenticate is built for every incoming request, so SDK-side handlers
            // never receive a shared instance.
            ReqAuthenticate reqAuthenticate = new ReqAuthenticate();
            // false marks this as the message-to-SDK direction, the same value used by the other
            // request and report conversions here.
            new CopyValue().CopyTo(false, changeParameter, input, reqAuthenticate);

            // The populated request is returned directly.
            return reqAuthenticate;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResAuthenticate input)
        {
            // The columns keep the same order as the request table: DevResExtAuthenticate on the
            // left and ResAuthenticate on the right. This holds even though the data now flows
            // from the SDK object into the message. Only Result, User, RequestInfo and GUID are
            // listed, so any other member of the outgoing message is not named to the copier.
            string[,] changeParameter =
                     {
                                { "DevResExtAuthenticate.Result",  "ResAuthenticate.Result" }
                              , { "DevResExtAuthenticate.User",  "ResAuthenticate.User" }
                              , { "DevResExtAuthenticate.RequestInfo",  "ResAuthenticate.RequestInfo" }
                              , { "DevResExtAuthenticate.GUID",  "ResAuthenticate.GUID" }
                     };


            // Despite its name, resAuthenticate holds the outgoing device message, not a
            // ResAuthenticate.
            ResponseMessage resAuthenticate = new ResponseMessage();
            // true is passed in every ToResMessage and ToMessage in this folder. In each of them
            // the input is the SDK-side object and the type being built is the one named in the
            // left column.
            new CopyValue().CopyTo(true, changeParameter, input, resAuthenticate);

            // The returned message is the new object created above, never the input.
            return resAuthenticate;
        }
    }
}
