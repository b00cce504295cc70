/// <summary>
/// Conversion table(DevReqExtConfirmSetting - ReqConfirmSetting) (DevResExtConfirmSetting - ResConfirmSetting)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting;
using ReqConfirmSetting        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting;
using ResConfirmSetting        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtConfirmSetting - ReqConfirmSetting) (DevResExtConfirmSetting - ResConfirmSetting)
    /// </summary>
    internal class EventConfirmSettingParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventConfirmSettingParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqConfirmSetting"/>
        public static ReqConfirmSetting ToReqSdkIF(RequestMessage input)
        {
            // Seven rows map the confirm-setting request onto ReqConfirmSetting by identical
            // member names, message side first. CategoryNode, JobTicket and CustomValue appear
            // only in this table in this folder. A typo in any string still compiles, because the
            // paths are only strings.
            string[,] changeParameter =
                     {
                                { "DevReqExtConfirmSetting.ApplicationRegistration",  "ReqConfirmSetting.ApplicationRegistration" }
                              , { "DevReqExtConfirmSetting.DeviceInformation",  "ReqConfirmSetting.DeviceInformation" }
                              , { "DevReqExtConfirmSetting.CategoryNode",  "ReqConfirmSetting.CategoryNode" }
                              , { "DevReqExtConfirmSetting.JobTicket",  "ReqConfirmSetting.JobTicket" }
                              , { "DevReqExtConfirmSetting.Session",  "ReqConfirmSetting.Session" }
                              , { "DevReqExtConfirmSetting.User",  "ReqConfirmSetting.User" }
                              , { "DevReqExtConfirmSetting.CustomValue",  "ReqConfirmSetting.CustomValue" }
                     };

            // A fresh SDK-side request object is built for each call.
            ReqConfirmSetting reqConfirmSetting = new ReqConfirmSetting();
            // false matches the other conversions whose source is the device message.
            new CopyValue().CopyTo(false, changeParameter, input, reqConfirmSetting);

            // The filled request is returned to the caller.
            return reqConfirmSetting;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResConfirmSetting</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResConfirmSetting input)
        {
            // This table has a single row, so Result is the only member named for the outgoing
            // confirm-setting reply. To return more data to the device, add rows here with the
            // message-side path on the left.
            string[,] changeParameter =
                     {
                                { "DevResExtConfirmSetting.Result",  "ResConfirmSetting.Result" }
                     };

            // The new message object is what gets filled and returned; the input ResConfirmSetting
            // is only read from.
            ResponseMessage resConfirmSetting = new ResponseMessage();
            // true is used because the input is the SDK-side object, as in the other reply and
            // setting conversions.
            new CopyValue().CopyTo(true, changeParameter, input, resConfirmSetting);

            // The reply message is returned to the caller.
            return resConfirmSetting;
        }
    }
}
