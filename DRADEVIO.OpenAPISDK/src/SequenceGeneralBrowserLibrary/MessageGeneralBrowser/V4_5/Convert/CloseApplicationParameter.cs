/*
 * Builds the device-side CloseApplication request from the SDK's ReqCloseApplication. It uses the
 * same table-driven CopyValue.CopyTo call as the ChangeScreen and Confirm converters, but names
 * only two members.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF;
using AppReqExtCloseApplicationNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// CloseApplication parameter conversion class
    /// </summary>
    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
            // Instance can not be created.
        }

        /// <summary>
        /// Parameter conversion
        /// </summary>
        /// <param name="input">Input origin</param>
        /// <returns>Output destination</returns>
        public static AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            // Only ApplicationRegistration and Session are mapped; each row puts the
            // AppReqExtCloseApplication path first and the ReqCloseApplication path second.
            string[,] keyPairDic =
            {
                {
                    "AppReqExtCloseApplication.ApplicationRegistration",
                    "ReqCloseApplication.ApplicationRegistration"
                },
                {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            // The output is filled in place by CopyTo and returned as is; this method checks no
            // values itself.
            var output = new AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            new CopyValue().CopyTo(
                true,
                keyPairDic,
                input,
                output);

            return output;
        }
    }
}
