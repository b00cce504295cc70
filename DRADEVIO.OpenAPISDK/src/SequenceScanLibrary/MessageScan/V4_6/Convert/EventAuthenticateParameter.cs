/*
 * Translates the authentication exchange between the 4.6 message library and the scan SDK, in both
 * directions. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate, and
 * ToResMessage turns the SDK's ResAuthenticate back into a DevResExtAuthenticate. Each method
 * builds a property-path table and hands it to CopyValue.CopyTo. In both tables the left column
 * names the message-library type, and the boolean flag changes with which side is written.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventAuthenticateParameter
    {
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Fills a new ReqAuthenticate from the request through the seven-row table below; false
        /// matches the left column naming the input's type.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            string[,] propertyMap = 
            { 
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };

            SequenceLib.ReqAuthenticateNS.ReqAuthenticate output = new SequenceLib.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copy = new CopyValue();
            copy.CopyTo(false, propertyMap, input, output);

            return output;
        }

        /// <summary>
        /// Converts the SDK's answer back to the message type.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The left column still names the message type even though it is now the output, which
            // is why the call below passes true instead of false.
            string[,] propertyMap = 
            { 
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };

            MessageScan4_6Lib.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
