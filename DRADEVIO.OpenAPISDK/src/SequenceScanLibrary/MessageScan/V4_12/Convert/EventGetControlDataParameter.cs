/// <summary>
/// Conversion table(DevReqExtGetControlData - ReqGetControlData) (DevResExtGetControlData - ResGetControlData)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData;
using ReqGetControlData        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData;
using ResGetControlData        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtGetControlData - ReqGetControlData) (DevResExtGetControlData - ResGetControlData)
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventGetControlDataParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqGetControlData"/>
        public static ReqGetControlData ToReqSdkIF(RequestMessage input)
        {
            // Six rows cover the usual context members plus ObtainCondition and Langcode. The same
            // pair also appears in the get-data request table. Each left path starts with
            // DevReqExtGetControlData and each right path with ReqGetControlData, matching the
            // types behind the aliases.
            string[,] changeParameter =
                     {
                                { "DevReqExtGetControlData.ApplicationRegistration",  "ReqGetControlData.ApplicationRegistration" }
                              , { "DevReqExtGetControlData.DeviceInformation",  "ReqGetControlData.DeviceInformation" }
                              , { "DevReqExtGetControlData.Session",  "ReqGetControlData.Session" }
                              , { "DevReqExtGetControlData.User",  "ReqGetControlData.User" }
                              , { "DevReqExtGetControlData.ObtainCondition",  "ReqGetControlData.ObtainCondition" }
                              , { "DevReqExtGetControlData.Langcode",  "ReqGetControlData.Langcode" }
                     };


            // A new ReqGetControlData is made for every incoming message.
            ReqGetControlData reqGetControlData = new ReqGetControlData();
            // false is used because the device message is the source.
            new CopyValue().CopyTo(false, changeParameter, input, reqGetControlData);

            // The converted request is returned.
            return reqGetControlData;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResGetControlData</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResGetControlData input)
        {
            // Result and SelectionData are the only members named for the control-data reply. Any
            // other data the SDK side fills in is not listed here, so it is not named to the
            // copier.
            string[,] changeParameter =
                     {
                                { "DevResExtGetControlData.Result",  "ResGetControlData.Result" }
                              , { "DevResExtGetControlData.SelectionData",  "ResGetControlData.SelectionData" }
                     };


            // The reply starts as a fresh message object on each call.
            ResponseMessage resGetControlData = new ResponseMessage();
            // true is used because the input is the SDK-side ResGetControlData.
            new CopyValue().CopyTo(true, changeParameter, input, resGetControlData);

            // The populated message is returned.
            return resGetControlData;
        }
    }
}
