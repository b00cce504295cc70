/*
 * Converts authentication traffic in both directions between the V4_1 device messages and the SDK
 * scan interface types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate
 * for the application. ToResMessage turns the application's ResAuthenticate back into a
 * DevResExtAuthenticate for the device. Both create a fresh output and hand CopyValue a table of
 * same-named property paths, and neither keeps state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    class EventAuthenticateParameter
    {
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            var output = new ReqAuthenticate();
            // Five rows, with the message type on the left and the SDK type on the right; the flag
            // is false because the message type is the source.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"}
                }, input, output);

            return output;
        }


        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // The message type still sits in the left column, but it is now the output, and the
            // flag passed is true instead of false.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"}
                }, input, output);

            return output;
        }


    }
}
