/*
 * Converts the get-screen exchange between the device message types and the SDK interface types.
 * ToReqSdkIF turns an incoming DevReqExtGetScreen into a ReqGetScreen, and ToResMessage turns the
 * SDK's ResGetScreen back into a DevResExtGetScreen. Both methods build a table of paired field
 * names and pass it, with a new target object, to CopyValue.CopyTo. The class has no fields, so
 * nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        public static KSC.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(KMG.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"}
                        , {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"}
                        , {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"}
                        , {"DevReqExtGetScreen.User", "ReqGetScreen.User"}
                        , {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"}
                        , {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                        };
            KSC.IF.ReqGetScreenNS.ReqGetScreen wkdata = new KSC.IF.ReqGetScreenNS.ReqGetScreen();
            // The flag is false here, where the input is the left-column type; ToResMessage passes
            // true because its input is the right-column type.
            new CopyValue().CopyTo(false, copy, input, wkdata);
            return wkdata;
        }

        public static KMG.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(KSC.IF.ResGetScreenNS.ResGetScreen input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevResExtGetScreen.Result", "ResGetScreen.Result"}
                        , {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
                        };
            KMG.IF.DevResExtGetScreenNS.DevResExtGetScreen wkdata = new KMG.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, copy, input, wkdata);
            return wkdata;
        }
    }
}
