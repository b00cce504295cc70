/// <summary>
/// Conversion table(DevReqExtNotifyScreenData - ReqNotifyScreenData) (DevResExtNotifyScreenData - ResNotifyScreenData)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData;
using ReqNotifyScreenData        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData;
using ResNotifyScreenData        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtNotifyScreenData - ReqNotifyScreenData) (DevResExtNotifyScreenData - ResNotifyScreenData)
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        private EventNotifyScreenDataParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqNotifyScreenData"/>
        public static ReqNotifyScreenData ToReqSdkIF(RequestMessage input)
        {
            // Six rows copy the four context members plus Screen and ControlValueList. This uses
            // the same path names as the get-data request table, so renaming those properties
            // means editing both files.
            string[,] changeParameter =
                     {
                                { "DevReqExtNotifyScreenData.ApplicationRegistration",  "ReqNotifyScreenData.ApplicationRegistration" }
                              , { "DevReqExtNotifyScreenData.DeviceInformation",  "ReqNotifyScreenData.DeviceInformation" }
                              , { "DevReqExtNotifyScreenData.Session",  "ReqNotifyScreenData.Session" }
                              , { "DevReqExtNotifyScreenData.User",  "ReqNotifyScreenData.User" }
                              , { "DevReqExtNotifyScreenData.Screen",  "ReqNotifyScreenData.Screen" }
                              , { "DevReqExtNotifyScreenData.ControlValueList",  "ReqNotifyScreenData.ControlValueList" }
                     };


            // A fresh ReqNotifyScreenData is built for each call. The class's private constructor
            // does not matter here, because the methods are static.
            ReqNotifyScreenData reqNotifyScreenData = new ReqNotifyScreenData();
            // false is used because the source is the device message.
            new CopyValue().CopyTo(false, changeParameter, input, reqNotifyScreenData);

            // The request is returned.
            return reqNotifyScreenData;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResNotifyScreenData</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResNotifyScreenData input)
        {
            // Result is the only member named for this reply, so the SDK side can report only a
            // result back to the device through this conversion.
            string[,] changeParameter =
                     {
                                { "DevResExtNotifyScreenData.Result",  "ResNotifyScreenData.Result" }
                     };


            // The reply message is freshly constructed on each call.
            ResponseMessage resNotifyScreenData = new ResponseMessage();
            // true is used because the input is the SDK-side ResNotifyScreenData.
            new CopyValue().CopyTo(true, changeParameter, input, resNotifyScreenData);

            // The populated reply is returned.
            return resNotifyScreenData;
        }
    }
}
