/*
 * Translates authentication traffic in both directions. ToReqSdkIF turns the device's
 * DevReqExtAuthenticate request into a ReqAuthenticate for the sequence layer, and ToResMessage
 * turns the sequence layer's ResAuthenticate answer back into a DevResExtAuthenticate message.
 * Both methods build a member table, create a new target object and make one CopyTo call.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevResExtAuthenticateNS;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class EventAuthenticateParameter
    {

        public static ReqAuthenticate ToReqSdkIF(SDKIF.DevReqExtAuthenticate input)
        {
            // Session, registration, device information, user and login info are the five members
            // carried inbound; each row lists the message path first.
            string[,] convertTable = new string[,]
            {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
            };

            var request = new ReqAuthenticate();

            new CopyValue().CopyTo(false, convertTable, input, request);

            return request;
        }

        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The message type stays in the left column even though it is now the target. Column
            // order is fixed, and the direction is carried by the flag, which is true here.
            string[,] convertTable = new string[,]
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
            };

            var result = new DevResExtAuthenticate();
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
