using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the get-data event. Its response table has the most rows of the event converters,
    /// covering the type, category list, job ticket data, messages, controls and screen handling.
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventGetDataParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventGetData = Class ReqGetData.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtGetData</param>
        /// <returns>Request parameter SdkIF = AppEventGetData = Class ReqGetData</returns>
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // MessageScanLibrary.DevReqExtGetData member and SdkIF.ReqGetData member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session","ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };

            // Convert each member.
            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();
            // The request table includes Screen and ControlValueList as well as ObtainCondition
            // and Langcode.
            CopyValue copier = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            copier.CopyTo(false, copyFields, input, output);
            // Return copied ReqGetData.
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventGetData = Class ResGetData to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventGetData = Class ResGetData</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtGetData</returns>
        public static MessageScan3_1Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // MessageScanLibrary.DevResExtGetData member and SdkIF.ResGetData member correspondence table.
            string[,] copyFields =
            {
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                 {"DevResExtGetData.CategoryList","ResGetData.CategoryList"},
                {"DevResExtGetData.JobTicketData","ResGetData.JobTicketData"},
                {"DevResExtGetData.Message","ResGetData.Message"},
                {"DevResExtGetData.ControlList","ResGetData.ControlList"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"}
            };

            // Convert each member.
            MessageScan3_1Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessageScan3_1Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // Every member the device response should carry must appear in the nine-row table
            // above.
            CopyValue copier = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            copier.CopyTo(true, copyFields, input, output);
            // Return copied DevResExtGetData.
            return output;
        }
    }
}
