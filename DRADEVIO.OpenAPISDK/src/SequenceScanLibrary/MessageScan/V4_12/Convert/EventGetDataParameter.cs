/// <summary>
/// Conversion table(DevReqExtGetData - ReqGetData) (DevResExtGetData - ResGetData)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtGetDataNS.DevReqExtGetData;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetDataNS.DevResExtGetData;
using ReqGetData        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData;
using ResGetData        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtGetData - ReqGetData) (DevResExtGetData - ResGetData)
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventGetDataParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqGetData"/>
        public static ReqGetData ToReqSdkIF(RequestMessage input)
        {
            // This request table has eight rows, the most in this file. They are the four context
            // members plus Screen, ControlValueList, ObtainCondition and Langcode. Screen and
            // ControlValueList also appear in the notify-screen-data request table.
            string[,] changeParameter =
                     {
                                { "DevReqExtGetData.ApplicationRegistration",  "ReqGetData.ApplicationRegistration" }
                              , { "DevReqExtGetData.DeviceInformation",  "ReqGetData.DeviceInformation" }
                              , { "DevReqExtGetData.Session",  "ReqGetData.Session" }
                              , { "DevReqExtGetData.User",  "ReqGetData.User" }
                              , { "DevReqExtGetData.Screen",  "ReqGetData.Screen" }
                              , { "DevReqExtGetData.ControlValueList",  "ReqGetData.ControlValueList" }
                              , { "DevReqExtGetData.ObtainCondition",  "ReqGetData.ObtainCondition" }
                              , { "DevReqExtGetData.Langcode",  "ReqGetData.Langcode" }
                     };


            // A fresh ReqGetData is built on each call.
            ReqGetData reqGetData = new ReqGetData();
            // false is used because the source is the device's get-data message.
            new CopyValue().CopyTo(false, changeParameter, input, reqGetData);

            // The request is returned to the caller.
            return reqGetData;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResGetData input)
        {
            // Ten rows make this the largest reply table in this folder. It carries Result, Type,
            // CategoryList, JobTicketData, Message, ControlList, OptionalMessageData,
            // DisplayControl, ReturnScreen and State. Every path is a compile-unchecked string, so
            // a rename on ResGetData or on the message type must be mirrored in the matching row
            // by hand.
            string[,] changeParameter =
                     {
                                { "DevResExtGetData.Result",  "ResGetData.Result" }
                              , { "DevResExtGetData.Type",  "ResGetData.Type" }
                              , { "DevResExtGetData.CategoryList",  "ResGetData.CategoryList" }
                              , { "DevResExtGetData.JobTicketData",  "ResGetData.JobTicketData" }
                              , { "DevResExtGetData.Message",  "ResGetData.Message" }
                              , { "DevResExtGetData.ControlList",  "ResGetData.ControlList" }
                              , { "DevResExtGetData.OptionalMessageData",  "ResGetData.OptionalMessageData" }
                              , { "DevResExtGetData.DisplayControl",  "ResGetData.DisplayControl" }
                              , { "DevResExtGetData.ReturnScreen",  "ResGetData.ReturnScreen" }
                              , { "DevResExtGetData.State",  "ResGetData.State" }
                     };


            // The outgoing get-data message is created fresh for each conversion.
            ResponseMessage resGetData = new ResponseMessage();
            // true is used for the SDK-to-message direction, as in every ToResMessage here.
            new CopyValue().CopyTo(true, changeParameter, input, resGetData);

            // The filled reply is returned.
            return resGetData;
        }
    }
}
