using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the get-control-data event. ObtainCondition and Langcode travel with the request,
    /// and SelectionData returns with the result.
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventGetControlDataParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventGetControlData = Class ReqGetControlData.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtGetControlData</param>
        /// <returns>Request parameter SdkIF = AppEventGetControlData = Class ReqGetControlData</returns>
        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // MessageScanLibrary.DevReqExtGetControlData member and SdkIF.ReqGetControlData member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User","ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
            };

            // Execute copy by corresponding member.
            IF.ReqGetControlDataNS.ReqGetControlData output = new IF.ReqGetControlDataNS.ReqGetControlData();
            // Each row's prefix must match its side's type name: DevReqExtGetControlData on the
            // left and ReqGetControlData on the right.
            CopyValue copier = new CopyValue();
            // The flag is false for the request direction.
            copier.CopyTo(false, copyFields, input, output);

            // Return the copied ReqGetControlData instance.
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventGetControlData = Class ResGetControlData to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventGetControlData = Class ResGetControlData</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtGetControlData</returns>
        public static MessageScan3_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // MessageScanLibrary.DevResExtGetControlData member and SdkIF.ResGetControlData member correspondence table.
            string[,] copyFields =
            {
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
            };

            // Execute copy by corresponding member.
            MessageScan3_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessageScan3_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            // Only Result and SelectionData are mapped to the device response.
            CopyValue copier = new CopyValue();
            // The flag is true for the response direction.
            copier.CopyTo(true, copyFields, input, output);
            // Return the copied DevResExtGetControlData instance.
            return output;
        }
    }
}
