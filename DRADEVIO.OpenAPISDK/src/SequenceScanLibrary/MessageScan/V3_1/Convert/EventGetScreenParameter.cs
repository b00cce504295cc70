using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the get-screen event. EventInfo travels with the request, and Screen and PreCheck
    /// return with the result.
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventGetScreenParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventGetScreen = Class ReqGetScreen.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtGetScreen</param>
        /// <returns>Request parameter SdkIF = AppEventGetScreen = Class ReqGetScreen</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // MessageScanLibrary.DevReqExtGetScreen member and SdkIF.ReqGetScreen member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            // Execute copy by corresponding member.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            // The flag is false for the request direction.
            CopyValue copier = new CopyValue();
            copier.CopyTo(false, copyFields, input, output);
            // Return the copied ReqGetScreen instance.
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventGetScreen = Class ResGetScreen to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEvent GetScreen = Class ResGetScreen</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtGetScreen</returns>
        public static MessageScan3_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // The response table maps three members: Result, Screen and PreCheck.
            string[,] copyFields =
            {
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"}
            };
            // The output is created fresh, so unlisted members keep their defaults.
            MessageScan3_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessageScan3_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copier = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            copier.CopyTo(true, copyFields, input, output);
            return output;
        }
    }
}
