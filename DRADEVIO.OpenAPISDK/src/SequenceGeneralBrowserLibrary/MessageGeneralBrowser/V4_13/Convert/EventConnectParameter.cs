/*
 * Converts the connect request from DevReqExtConnect into ReqConnect, and converts the ResConnect
 * reply into DevResExtConnect. Both methods hand a name-pair table, the input and a new output to
 * CopyValue.CopyTo. They differ only in the table and in the flag: false for the request, true for
 * the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventConnectParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtConnect to ReqConnect
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        /// <returns>ReqConnect</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three pairs: registration, device information and Langcode.
            string[,] cs =
            {  
              {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
              {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
              {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };

            ReqConnect output = new ReqConnect();

            // Members not named in the table keep the values the ReqConnect constructor set.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResConnect to DevResExtConnect
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <returns>DevResExtConnect</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            string[,] cs =
            {  
              {"DevResExtConnect.FunctionVersion","DevResExtConnect.FunctionVersion"},
              {"DevResExtConnect.Result","ResConnect.Result"},
              {"DevResExtConnect.Session","ResConnect.Session"}
            };

            DevResExtConnect output = new DevResExtConnect();

            // The true flag marks the SDK-to-message direction; the output is the message
            // library's DevResExtConnect.
            new CopyValue().CopyTo(true, cs, input, output);

            return output;

        }

    }
}
