/*
 * Converts the get-screen exchange. The request side maps into the general-browser ReqGetScreen,
 * while the reply is read from the sequence-scan ResGetScreen, so one class spans both SDK
 * namespaces. Both methods create a new target and pass the path table to CopyValue.CopyTo.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter(){
        }

        public static ReqGetScreen ToReqSdkIF(
            DevReqExtGetScreen input){
            // EventInfo and Langcode are paired along with the registration, device, session and
            // user rows.
            string[,] copyList = { 
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };
            ReqGetScreen output = new ReqGetScreen();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }


        public static DevResExtGetScreen ToResMessage(
            ResGetScreen input){
            // Result and Screen are the only properties paired for the reply message.
            string[,] copyList = { 
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
            };
            DevResExtGetScreen output = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
