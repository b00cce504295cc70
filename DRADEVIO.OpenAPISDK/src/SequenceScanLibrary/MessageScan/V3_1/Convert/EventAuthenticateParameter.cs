using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the authenticate event in both directions: the device request into the SDK request
    /// type, and the SDK response back into the message library type.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventAuthenticateParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventAuthenticate = Class ReqAuthenticate.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtAuthenticate</param>
        /// <returns>Request parameter SdkIF = AppEventAuthenticate = Class ReqAuthenticate</returns>
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // MessageScanLibrary.DevReqExtAuthenticate member and SdkIF.ReqAuthenticate member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                {"DevReqExtAuthenticate.CustomAuthValue","ReqAuthenticate.CustomAuthValue"},
                {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}
            };
            // The output starts as a new default instance. Any member not listed in the table
            // keeps its default value.
            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copier = new CopyValue();
            // The flag is false because the data flows from message library to SDK.
            copier.CopyTo(false, copyFields, input, output);
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventAuthenticate = Class ResAuthenticate to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventAuthenticate = Class ResAuthenticate</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtAuthenticate</returns>
        public static MessageScan3_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // MessageScanLibrary.DevResExtAuthenticate member and SdkIF.ResAuthenticate member correspondence table.
            string[,] copyFields =
            {
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User","ResAuthenticate.User"}
            };
            // The response goes the other way, so the table's left column names the message type
            // and the right column names the SDK type.
            MessageScan3_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageScan3_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copier = new CopyValue();
            // The flag is true because the data flows from SDK to message library. Swapping it to
            // false would break the pattern every other converter in these files follows.
            copier.CopyTo(true, copyFields, input, output);
            return output;
        }
    }
}
