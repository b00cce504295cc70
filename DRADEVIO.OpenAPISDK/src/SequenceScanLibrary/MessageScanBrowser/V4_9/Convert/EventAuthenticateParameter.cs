/*
 * Converts both directions of the authentication exchange. The device's authenticate request
 * becomes the sequence layer's ReqAuthenticate, and the sequence layer's ResAuthenticate becomes
 * the device response message. Each method builds a path-pair table, creates an empty target and
 * lets CopyValue.CopyTo fill it. The boolean passed is false when the source is the message type
 * and true when the source is the sequence type, the type named in the right column.
 */
using System;
using System.Collections.Generic;
using HEG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtAuthenticateNS;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate;
using HG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate;
using ML = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate;
using MG = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventAuthenticateParameter
    {
        public static ML ToReqSdkIF(HL input)
        {
            // Ten request members carry over under identical names, including the lower-case
            // theSignedForm. A member that has no row here is not named to CopyTo.
            string[,] commonRefObject = new string[,] {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }
        
        /// <summary>
        /// The return type is spelled through the HEG namespace alias while the body uses HG. Both
        /// resolve to the same DevResExtAuthenticate class.
        /// </summary>
        public static HEG.DevResExtAuthenticate ToResMessage(MG input)
        {
            // Seven response members, with the message type in the left column again, so in this
            // direction the left column names the target rather than the source.
            string[,] commonRefObject = new string[,] {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };
            HG output = new HG();
            // The flag is true here because the source object is the sequence-side
            // ResAuthenticate.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
