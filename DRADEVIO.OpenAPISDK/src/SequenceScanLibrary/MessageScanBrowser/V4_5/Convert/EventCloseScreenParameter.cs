/*
 * Converts the close-screen exchange. The device's DevReqExtCloseScreen request becomes a
 * general-browser ReqCloseScreen, and the SDK's ResCloseScreen becomes the DevResExtCloseScreen
 * reply. Each method pairs property paths in a table and lets CopyValue.CopyTo fill a newly
 * created target.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventCloseScreenParameter
    {
        public EventCloseScreenParameter(){
        }

        public static ReqCloseScreen ToReqSdkIF(
            DevReqExtCloseScreen input){
            // Seven request properties are paired by identical names, including ScanSetting,
            // Screen and BoxSetting.
            string[,] copyList = { 
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
                {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"},
            };
            ReqCloseScreen output = new ReqCloseScreen();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }


        public static DevResExtCloseScreen ToResMessage(
            ResCloseScreen input){
            // Only Result and DisplayError are listed for the reply. The message-side type sits in
            // the first column and the flag below is true, since that type is the output.
            string[,] copyList = { 
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"},
            };
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
