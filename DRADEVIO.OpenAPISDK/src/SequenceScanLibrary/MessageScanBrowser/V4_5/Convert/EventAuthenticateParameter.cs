/*
 * Converts the authentication exchange in both directions. ToReqSdkIF turns the device's
 * DevReqExtAuthenticate request into a sequence-scan ReqAuthenticate. ToResMessage turns the SDK's
 * ResAuthenticate answer into the DevResExtAuthenticate message. Each method builds its own path
 * table, creates a fresh target, and leaves the copying to CopyValue.CopyTo.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventAuthenticateParameter
    {
        public EventAuthenticateParameter(){
        }

        /// <summary>
        /// Six properties are paired by identical names, among them Session, User, LoginInfo and
        /// AuthenticationType. The false flag marks the message-to-SDK direction.
        /// </summary>
        public static ReqAuthenticate ToReqSdkIF(
            DevReqExtAuthenticate input){
            string[,] copyList = { 
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"},
            };
            ReqAuthenticate output = new ReqAuthenticate();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }


        public static DevResExtAuthenticate ToResMessage(
            ResAuthenticate input){
            // The first column names DevResExtAuthenticate even though that type is the output
            // here. The column order stays fixed, and the direction is expressed by the flag
            // passed below.
            string[,] copyList = { 
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"},
            };
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // True is passed because the target is the message-side object, the reverse of
            // ToReqSdkIF.
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
