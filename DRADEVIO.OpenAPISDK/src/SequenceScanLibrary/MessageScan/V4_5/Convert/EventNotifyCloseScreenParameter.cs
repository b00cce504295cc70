/*
 * Converts a V4.5 close-screen report (DevRptExtNotifyCloseScreen) into the general browser
 * library's RptNotifyCloseScreen. It names four properties, creates an empty target and copies
 * through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // No Session row appears here, unlike the job-status report; only registration,
            // device, user and CloseInfo are named. The message type is the input, so false is
            // passed.
            string[,] relations = new string[,] {  
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };

            // A fresh report object per call.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            (new CopyValue()).CopyTo<DevRptExtNotifyCloseScreen,
                                      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen>(
                                            false, relations, input, output);
            return output;
        }
    }
}
