using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the connect event. The request carries registration, device information and
    /// language code. The response returns the result and the session.
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventConnectParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventConnect = Class ReqConnect.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtConnect</param>
        /// <returns>Request parameter SdkIF = AppEventConnect = Class ReqConnect</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // MessageScanLibrary.DevReqExtConnect member and SdkIF.ReqConnect member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };

            // Execute copy by corresponding member.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            // Both conversions in this class build the output from a new default instance.
            CopyValue copier = new CopyValue();
            // The flag is false for the request direction, from message library to SDK.
            copier.CopyTo(false, copyFields, input, output);

            // Return the copied ReqConnect instance.
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventConnect = Class ResConnect to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventConnect = Class ResConnect</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtConnect</returns>
        public static MessageScan3_1Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // MessageScanLibrary.DevResExtConnect member and SdkIF.ResConnect member correspondence table.
            string[,] copyFields =
            {
                {"DevResExtConnect.Result","ResConnect.Result"},
                {"DevResExtConnect.Session","ResConnect.Session"}
            };

            // Execute copy by corresponding member.
            MessageScan3_1Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessageScan3_1Library.IF.DevResExtConnectNS.DevResExtConnect();
            // The table maps Session back to the device response. Without it, the device would not
            // receive the session from the SDK response.
            CopyValue copier = new CopyValue();
            // The flag is true for the response direction, from SDK to message library.
            copier.CopyTo(true, copyFields, input, output);

            // Return the copied DevResExtConnect instance.
            return output;
        }
    }
}
