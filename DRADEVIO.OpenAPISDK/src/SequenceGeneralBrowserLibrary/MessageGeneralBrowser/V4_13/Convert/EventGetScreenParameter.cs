/*
 * Converts the get-screen request from DevReqExtGetScreen into ReqGetScreen, and converts the
 * ResGetScreen reply into DevResExtGetScreen. Each method creates a new output, builds a
 * two-column table of member-name pairs, and lets CopyValue.CopyTo fill the output. The flag is
 * false for the request and true for the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventGetScreenParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtGetScreen to ReqGetScreen
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        /// <returns>ReqGetScreen</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six pairs; EventInfo is the member specific to this request. The comma after the
            // final row does not add a row.
            string[,] cs =
            {  
              {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
              {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
              {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
              {"DevReqExtGetScreen.User","ReqGetScreen.User"},
              {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
              {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"},
            };

            ReqGetScreen output = new ReqGetScreen();

            // The false flag matches the message-to-SDK direction used by every ToReqSdkIF here.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResGetScreen to DevResExtGetScreen
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        /// <returns>DevResExtGetScreen</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The reply carries two pairs, Result and Screen. Both names are written the same on
            // both sides.
            string[,] cs =
            {  
              {"DevResExtGetScreen.Result","ResGetScreen.Result"},
              {"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
            };

            DevResExtGetScreen output = new DevResExtGetScreen();

            // Uses true because the input is the SDK's ResGetScreen and the output is the message
            // library's type.
            new CopyValue().CopyTo(true, cs, input, output);    

            return output;
        }
    }
}
