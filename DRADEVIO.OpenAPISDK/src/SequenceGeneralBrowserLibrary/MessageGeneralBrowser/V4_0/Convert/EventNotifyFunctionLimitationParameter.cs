/*
 * Converts in both directions for the function-limitation exchange: an incoming 4.0 device request
 * becomes the SDK request type, and the SDK's response becomes the 4.0 response message to send
 * back. The two static methods share nothing and can be called in any order; each builds its own
 * path table and target before calling CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IF_4_0_Events =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using Public_Events =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class EventNotifyFunctionLimitationParameter
    {
        public EventNotifyFunctionLimitationParameter()
        {
        }

        public static Public_Events.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation ToReqSdkIF(IF_4_0_Events.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation input)
        {
            // Paths name the 4.0 request first and the SDK request second; besides device and
            // application identity the request carries the session, the limitation data and the
            // request-enable information.
            string[,] copyParameterTodata = { 
                                                {"DevReqExtNotifyFunctionLimitation.ApplicationRegistration", "ReqNotifyFunctionLimitation.ApplicationRegistration"},
                                                {"DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation"},
                                                {"DevReqExtNotifyFunctionLimitation.Session", "ReqNotifyFunctionLimitation.Session"},
                                                {"DevReqExtNotifyFunctionLimitation.FunctionLimitation", "ReqNotifyFunctionLimitation.FunctionLimitation"},
                                                {"DevReqExtNotifyFunctionLimitation.RequestEnableInformation", "ReqNotifyFunctionLimitation.RequestEnableInformation"},
                                                {"DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation"}
                                              };
            
            Public_Events.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation data = new Public_Events.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation();
            new CopyValue().CopyTo(false, copyParameterTodata, input, data);
            return data;
        }

        public static IF_4_0_Events.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation ToResMessage(Public_Events.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation input)
        {
            // The 4.0 type stays in the first column even though here it is the target and the SDK
            // response is the source.
            string[,] copyParameterTodata = { 
                                                    {"DevResExtNotifyFunctionLimitation.FunctionVersion", "ResNotifyFunctionLimitation.FunctionVersion"},
                                                    {"DevResExtNotifyFunctionLimitation.Result", "DevResExtNotifyFunctionLimitation.Result"}
                                            };

            IF_4_0_Events.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation data = new IF_4_0_Events.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
            // Passes true, the value used wherever the SDK type is the source, against false in
            // ToReqSdkIF.
            new CopyValue().CopyTo(true, copyParameterTodata, input, data);
            return data;
        }
    }
}
