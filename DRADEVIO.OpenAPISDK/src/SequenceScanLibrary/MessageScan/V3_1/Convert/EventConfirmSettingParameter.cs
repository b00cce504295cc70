using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the confirm-setting event: the device request (including the job ticket and custom
    /// value) into the SDK request, and the SDK result back into the device response.
    /// </summary>
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventConfirmSettingParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventConfirmSetting = Class ReqConfirmSetting.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtConfirmSetting</param>
        /// <returns>Request parameter SdkIF = AppEventConfirmSetting = Class ReqConfirmSetting</returns>
        public static IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // MessageScanLibrary.DevReqExtConfirmSetting member and SdkIF.ReqConfirmSetting member correspondence table.
            string[,] copyFields =
                {
                {"DevReqExtConfirmSetting.ApplicationRegistration","ReqConfirmSetting.ApplicationRegistration"},
                {"DevReqExtConfirmSetting.DeviceInformation","ReqConfirmSetting.DeviceInformation"},
                {"DevReqExtConfirmSetting.CategoryNode","ReqConfirmSetting.CategoryNode"},
                {"DevReqExtConfirmSetting.JobTicket","ReqConfirmSetting.JobTicket"},
                {"DevReqExtConfirmSetting.Session","ReqConfirmSetting.Session"},
                {"DevReqExtConfirmSetting.User","ReqConfirmSetting.User"},
                {"DevReqExtConfirmSetting.CustomValue","ReqConfirmSetting.CustomValue"}
            };

            // Execute copy by corresponding member.
            IF.ReqConfirmSettingNS.ReqConfirmSetting output = new IF.ReqConfirmSettingNS.ReqConfirmSetting();
            // A new copier is created for each conversion, so no copier state is shared between
            // calls.
            CopyValue copier = new CopyValue();
            // The flag is false, matching the message-to-SDK direction used by every ToReqSdkIF
            // method.
            copier.CopyTo(false, copyFields, input, output);

            // Return the copied SdkIF.ReqConfirmSetting instance.
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventConfirmSetting = Class ResConfirmSetting to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventConfirmSetting = Class ResConfirmSetting</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtConfirmSetting</returns>
        public static MessageScan3_1Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // MessageScanLibrary.DevResExtConfirmSetting member and SdkIF.ResConfirmSetting member correspondence table.
            string[,] copyFields =
                {
                {"DevResExtConfirmSetting.Result","ResConfirmSetting.Result"}
            };

            // Execute copy by corresponding member.
            MessageScan3_1Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting output = new MessageScan3_1Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
            // Only Result is listed, so only Result is mapped onto the device response. Its other
            // members stay at their defaults.
            CopyValue copier = new CopyValue();
            // The flag is true, matching the SDK-to-message direction used by every ToResMessage
            // method.
            copier.CopyTo(true, copyFields, input, output);

            // Return the copied DevResExtConfirmSetting instance.
            return output;
        }
    }
}
