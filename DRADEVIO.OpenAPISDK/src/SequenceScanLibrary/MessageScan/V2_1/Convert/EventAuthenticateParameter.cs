/*
 * Translates the authentication exchange between the MessageScan 2.1 message types and the
 * SequenceScanLibrary interface types, in both directions. An incoming DevReqExtAuthenticate
 * message becomes a ReqAuthenticate for the SDK side. A ResAuthenticate produced on the SDK side
 * becomes the outgoing DevResExtAuthenticate message. Each direction owns its own path table, and
 * each method hands that table, the source and a new target to CopyValue.CopyTo. The two methods
 * share no state besides the tables and can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// The request table has ten rows and the response table five. In every row, column 0 is rooted
    /// at the source type and column 1 at the destination type. For example,
    /// DevReqExtAuthenticate.Langcode feeds ReqAuthenticate.Langcode, and ResAuthenticate.Track
    /// feeds DevResExtAuthenticate.Track. Names such as theSignedForm have to match the declared
    /// members exactly.
    /// </summary>
    class EventAuthenticateParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ReqParameterTable = {
                                                    {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                                                    {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                                                    {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                                                    {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                                                    {"DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"},
                                                    {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                                                    {"DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"},
                                                    {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                                                    {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                                                    {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"}
                                                };
        /// <summary>
        /// Parameter correspondence Response
        /// </summary>
        private string[,] m_ResParameterTable = {
                                                    {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                                                    {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                                                    {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                                                    {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                                                    {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
                                                };
        #endregion

        #region "Conversion method"
        /// <summary>
        /// Convert DevReqExtAuthenticateNS.DevReqExtAuthenticate object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevReqExtAuthenticateNS.DevReqExtAuthenticate)</param>
        /// <returns>RequestExtAuthenticate object(EventAuthenticate)</returns>
        public IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // A new ReqAuthenticate is created on each call, so results from separate calls never
            // share one object.
            IF.ReqAuthenticateNS.ReqAuthenticate oFResult = new IF.ReqAuthenticateNS.ReqAuthenticate();

            CopyValue objCopy = new CopyValue();
            // False marks this as the message-to-SDK direction, matching the other request and
            // report conversions in this folder.
            objCopy.CopyTo(false, m_ReqParameterTable, input, oFResult);

            return oFResult;
        }

        /// <summary>
        /// Convert EventAuthenticate object to a DevResExtAuthenticateNS.DevResExtAuthenticate object.
        /// </summary>
        /// <param name="input">input parameter (EventAuthenticate)</param>
        /// <returns>DevResExtAuthenticateNS.DevResExtAuthenticate object</returns>
        public DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The outgoing message starts empty and is filled only through the response table. Of
            // the SDK object, only Result, User, Track, Message and UserInformation have rows
            // there.
            DevResExtAuthenticate oFResult = new DevResExtAuthenticate();

            CopyValue objCopy = new CopyValue();
            // True is passed here and false in ToReqSdkIF. Swapping the two tables or the flags
            // would pair the wrong root type names with the objects given.
            objCopy.CopyTo(true, m_ResParameterTable, input, oFResult);

            // Returns the message object built above; the caller takes it as the reply to send
            // back.
            return oFResult;
        }
        #endregion
    }
}
