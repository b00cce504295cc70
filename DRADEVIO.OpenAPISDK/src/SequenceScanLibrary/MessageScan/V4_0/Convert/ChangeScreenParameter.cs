using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// Chenge screen 
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Default constructor processing 
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// Parameter conversion SDKIF request to Internal I/F options
        /// </summary>
        /// <param name="input">Request message of ChangeScreen Method.</param>
        /// <returns>Request message of Internal I/F options</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // - Set Attribute of processing object 
            //    Up to to level2 of class tree 
            string[,] itemKey = new string[3, 2] {
                // { AppReqExtChangeScreenNS, ReqChangeScreen}  
                // Application registration
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                // Screen
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                // Automatic message
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };

            // Request message 
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();

            // Passing true selects the request direction for the copy helper, mapping each key
            // pair from the right column to the left; only the three listed members are copied.
            new CopyValue().CopyTo(true, itemKey, input, output);
            // Members not named in the key table stay at their defaults in the new request
            // message.
            return output;
        }
    }
}
