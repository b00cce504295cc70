/// <summary>
/// Conversion table(DevReqExtGetApplicationConfiguration - ReqGetApplicationConfiguration) (DevResExtGetApplicationConfiguration - ResGetApplicationConfiguration)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration;
using ReqGetApplicationConfiguration        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration;
using ResGetApplicationConfiguration        = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtGetApplicationConfiguration - ReqGetApplicationConfiguration) (DevResExtGetApplicationConfiguration - ResGetApplicationConfiguration)
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventGetApplicationConfigurationParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqGetApplicationConfiguration"/>
        public static ReqGetApplicationConfiguration ToReqSdkIF(RequestMessage input)
        {
            // Four rows copy ApplicationRegistration, DeviceInformation, Session and User. These
            // are the same context members that open most request tables in this folder. No
            // request-specific payload member is listed, so the SDK request carries only this
            // context.
            string[,] changeParameter =
                     {
                                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration",  "ReqGetApplicationConfiguration.ApplicationRegistration" }
                              , { "DevReqExtGetApplicationConfiguration.DeviceInformation",  "ReqGetApplicationConfiguration.DeviceInformation" }
                              , { "DevReqExtGetApplicationConfiguration.Session",  "ReqGetApplicationConfiguration.Session" }
                              , { "DevReqExtGetApplicationConfiguration.User",  "ReqGetApplicationConfiguration.User" }
                     };


            // A new SDK-side request object is created on each call.
            ReqGetApplicationConfiguration reqGetApplicationConfiguration = new ReqGetApplicationConfiguration();
            // false matches the message-to-SDK direction used by every request conversion here.
            new CopyValue().CopyTo(false, changeParameter, input, reqGetApplicationConfiguration);

            // The request is returned with only the four listed members named to the copier.
            return reqGetApplicationConfiguration;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResGetApplicationConfiguration</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResGetApplicationConfiguration input)
        {
            // Two rows fill the reply: Result and ImageTransferProtocolSetting.
            // ImageTransferProtocolSetting appears only here in this folder. The left paths must
            // follow the real property names of DevResExtGetApplicationConfiguration, and the
            // right paths those of ResGetApplicationConfiguration.
            string[,] changeParameter =
                     {
                                { "DevResExtGetApplicationConfiguration.Result",  "ResGetApplicationConfiguration.Result" }
                              , { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",  "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }
                     };


            // The reply message object is created fresh, so a cached SDK response can be converted
            // more than once without sharing the output.
            ResponseMessage resGetApplicationConfiguration = new ResponseMessage();
            // true is used for the SDK-to-message direction, as in the other ToResMessage methods.
            new CopyValue().CopyTo(true, changeParameter, input, resGetApplicationConfiguration);

            // The built reply is returned to the caller.
            return resGetApplicationConfiguration;
        }
    }
}
