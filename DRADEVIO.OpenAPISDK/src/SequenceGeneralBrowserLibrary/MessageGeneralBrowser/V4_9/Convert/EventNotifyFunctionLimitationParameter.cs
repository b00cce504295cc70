/*
 * Converts the function-limitation notice in both directions. ToReqSdkIF maps the device's
 * DevReqExtNotifyFunctionLimitation to the SDK's ReqNotifyFunctionLimitation. ToResMessage maps
 * the SDK's ResNotifyFunctionLimitation reply to a DevResExtNotifyFunctionLimitation. Each method
 * hands a name-pair table, the input and a new output object to a fresh CopyValue.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class EventNotifyFunctionLimitationParameter
    {
        /// <summary>
        /// This public parameterless constructor has an empty body. The conversions are static, so
        /// callers need no instance.
        /// </summary>
        public EventNotifyFunctionLimitationParameter()
        {
        }
        public static SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation ToReqSdkIF(MessageGeneralBrowser4_9Library.IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation input)
        {
            // The message-side names are in the first column and the SDK-side names in the second.
            // FunctionLimitation and RequestEnableInformation are specific to this notice.
            string[,] matrix = {
								{"DevReqExtNotifyFunctionLimitation.ApplicationRegistration", "ReqNotifyFunctionLimitation.ApplicationRegistration"},
								{"DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation"},
							    {"DevReqExtNotifyFunctionLimitation.Session", "ReqNotifyFunctionLimitation.Session"},
								{"DevReqExtNotifyFunctionLimitation.FunctionLimitation", "ReqNotifyFunctionLimitation.FunctionLimitation"},
								{"DevReqExtNotifyFunctionLimitation.RequestEnableInformation", "ReqNotifyFunctionLimitation.RequestEnableInformation"},
								{"DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation"} };
            SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation output = new SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation();
            // The flag is false, as in every converter here whose output is an SDK type.
            new CopyValue().CopyTo(false, matrix, input, output);

            return output;
        }

        public static MessageGeneralBrowser4_9Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation ToResMessage(SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation input)
        {
            // FunctionVersion and Result are the members listed for the reply.
            string[,] matrix = {
							    {"DevResExtNotifyFunctionLimitation.FunctionVersion", "ResNotifyFunctionLimitation.FunctionVersion"},
								{"DevResExtNotifyFunctionLimitation.Result", "DevResExtNotifyFunctionLimitation.Result"}};

            MessageGeneralBrowser4_9Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation output = new MessageGeneralBrowser4_9Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
            // The flag is true because the output is the message type, and the object is returned
            // without further adjustment.
            new CopyValue().CopyTo(true, matrix, input, output);

            return output;
        }
    }
}
