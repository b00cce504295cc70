/*
 * Converts a device close-screen report, DevRptExtNotifyCloseScreen, into the SDK's
 * RptNotifyCloseScreen by passing CopyValue.CopyTo a table of four field-name pairs and a new
 * target object.
 */
using System;
using System.Collections.Generic;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        public static KSC.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(KMG.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"}
                        , {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"}
                        , {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"}
                        , {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
                        };
            KSC.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen wkdata = new KSC.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // The target is created inside the method, so each call returns its own object and
            // callers never share one.
            new CopyValue().CopyTo(false, copy, input, wkdata);
            return wkdata;
        }
        
    }
}
