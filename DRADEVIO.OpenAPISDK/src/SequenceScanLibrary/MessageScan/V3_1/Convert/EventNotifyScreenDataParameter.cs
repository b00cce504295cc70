using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the notify-screen-data event. This class is the only one here with a private
    /// constructor, so it cannot be instantiated; only its static methods are used.
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        private EventNotifyScreenDataParameter() { }

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventNotifyScreenData = Class ReqNotifyScreenData.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtNotifyScreenData</param>
        /// <returns>Request parameter SdkIF = AppEventNotifyScreenData = Class ReqNotifyScreenData</returns>
        public static IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // MessageScanLibrary.DevReqExtNotifyScreenData member and SdkIF.ReqNotifyScreenData member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtNotifyScreenData.ApplicationRegistration","ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation","ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session","ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User","ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen","ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList","ReqNotifyScreenData.ControlValueList"}
            };

            // Execute copy by corresponding member.
            IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            // Screen and ControlValueList are mapped in addition to the shared session,
            // registration, device and user data.
            CopyValue copier = new CopyValue();
            // The flag is false for the request direction.
            copier.CopyTo(false, copyFields, input, output);
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventNotifyScreenData = Class ResNotifyScreenData to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventNotifyScreenData = Class ResNotifyScreenData</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtNotifyScreenData</returns>
        public static MessageScan3_1Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // MessageScanLibrary.DevResExtNotifyScreenData member and SdkIF.ResNotifyScreenData member correspondence table.
            string[,] copyFields =
            {
                {"DevResExtNotifyScreenData.Result","ResNotifyScreenData.Result"}
            };

            // Execute copy by corresponding member.
            MessageScan3_1Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new MessageScan3_1Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            // Only Result is mapped back to the device.
            CopyValue copier = new CopyValue();
            // The flag is true for the response direction.
            copier.CopyTo(true, copyFields, input, output);
            return output;
        }
    }
}
