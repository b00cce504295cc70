/*
 * Maps the close-screen request from the message library's DevReqExtCloseScreen into the SDK's
 * ReqCloseScreen. It also maps the SDK's ResCloseScreen reply back into DevResExtCloseScreen. Each
 * method builds a name-pair table, creates a fresh output and lets CopyValue.CopyTo fill it from
 * the input. Because the CopyValue instance is also created per call, nothing is shared between
 * conversions from this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventCloseScreenParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtCloseScreen to ReqCloseScreen
        /// </summary>
        /// <param name="input">DevReqExtCloseScreen</param>
        /// <returns>ReqCloseScreen</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Eight pairs, one per row. A member with no row is never named to CopyTo, so a member
            // added to both types needs a new row here as well.
            string[,] cs =
            {  
              {"DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration"},
              {"DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},            
              {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
              {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
              {"DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
              {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
              {"DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"},
              {"DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}
            };

            ReqCloseScreen output = new ReqCloseScreen();

            // The false flag marks the message-to-SDK direction, matching the other ToReqSdkIF
            // methods in this folder.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResCloseScreen to DevResExtCloseScreen
        /// </summary>
        /// <param name="input">ResCloseScreen</param>
        /// <returns>DevResExtCloseScreen</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // The reply table has three pairs. Its first column again names the message-side type,
            // even though that type is now the output.
            string[,] cs =
            {  
              {"DevResExtCloseScreen.FuncionVersion","ResCloseScreen.FuncionVersion"},
              {"DevResExtCloseScreen.Result","ResCloseScreen.Result"},
              {"DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"}
            };

            DevResExtCloseScreen output = new DevResExtCloseScreen();

            // Passes true for the SDK-to-message direction, as every ToResMessage here does.
            new CopyValue().CopyTo(true, cs, input, output);    

            return output;

        }

    }
}
