/*
 * Converts the function-limitation exchange in both directions. ToReqSdkIF maps the device request
 * DevReqExtNotifyFunctionLimitation onto the SDK's ReqNotifyFunctionLimitation. ToResMessage maps
 * the SDK's ResNotifyFunctionLimitation back into the device response. The two methods differ only
 * in their tables and in the direction flag, and each fills a freshly created target through
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class EventNotifyFunctionLimitationParameter
    {
        public EventNotifyFunctionLimitationParameter()
        {
        }

        public static KSC.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation ToReqSdkIF(KMG.IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevReqExtNotifyFunctionLimitation.ApplicationRegistration", "ReqNotifyFunctionLimitation.ApplicationRegistration"}
                        , {"DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation"}
                        , {"DevReqExtNotifyFunctionLimitation.Session", "ReqNotifyFunctionLimitation.Session"}
                        , {"DevReqExtNotifyFunctionLimitation.FunctionLimitation", "ReqNotifyFunctionLimitation.FunctionLimitation"}
                        , {"DevReqExtNotifyFunctionLimitation.RequestEnableInformation", "ReqNotifyFunctionLimitation.RequestEnableInformation"}
                        , {"DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation"}
                        };
            KSC.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation wkdata = new KSC.IF.ReqNotifyFunctionLimitationNS.ReqNotifyFunctionLimitation();
            new CopyValue().CopyTo(false, copy, input, wkdata);
            return wkdata;
        }

        public static KMG.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation ToResMessage(KSC.IF.ResNotifyFunctionLimitationNS.ResNotifyFunctionLimitation input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevResExtNotifyFunctionLimitation.FunctionVersion", "ResNotifyFunctionLimitation.FunctionVersion"}
                        , {"DevResExtNotifyFunctionLimitation.Result", "ResNotifyFunctionLimitation.Result"}
                        };
            KMG.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation wkdata = new KMG.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
            // The flag is true here because the input is the SDK type named in the right column.
            new CopyValue().CopyTo(true, copy, input, wkdata);
            return wkdata;
        }
    }
}
