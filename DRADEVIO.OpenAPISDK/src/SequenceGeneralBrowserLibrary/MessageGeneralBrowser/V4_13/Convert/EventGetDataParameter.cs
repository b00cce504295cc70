/*
 * Converts the get-data request from DevReqExtGetData into ReqGetData, and converts the ResGetData
 * reply into DevResExtGetData. Each method pairs member names in a string table, creates a new
 * output and calls CopyValue.CopyTo with false for the request or true for the reply. No state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventGetDataParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtGetData to ReqGetData
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        /// <returns>ReqGetData</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Six rows; the comma after the last row adds none. Screen and Langcode are carried
            // here in addition to the common registration, device, session and user members.
            string[,] cs =
            {  
              {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
              {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
              {"DevReqExtGetData.Session","ReqGetData.Session"},
              {"DevReqExtGetData.User","ReqGetData.User"},
              {"DevReqExtGetData.Screen","ReqGetData.Screen"},
              {"DevReqExtGetData.Langcode","ReqGetData.Langcode"},
            };

            ReqGetData output = new ReqGetData();

            // A fresh ReqGetData receives the copied members. The input is only read in this
            // method, never assigned.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResGetData to DevResExtGetData
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <returns>DevResExtGetData</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // The reply pairs Result, Type and OptionalMessageData. Renaming any of these members
            // on either type needs the string here changed, because the compiler does not see
            // these strings.
            string[,] cs =
            {  
              {"DevResExtGetData.Result","ResGetData.Result"},
              {"DevResExtGetData.Type","ResGetData.Type"},
              {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
            };

            DevResExtGetData output = new DevResExtGetData();

            // Passes true, as the reply runs from the SDK type to the message type.
            new CopyValue().CopyTo(true, cs, input, output);    

            return output;

        }

    }
}
