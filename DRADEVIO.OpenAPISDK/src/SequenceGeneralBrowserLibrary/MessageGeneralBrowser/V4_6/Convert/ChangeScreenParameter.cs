/*
 * Builds a 4.6 message-layer change-screen request from a sequence-layer ReqChangeScreen by
 * handing CopyValue a table of eight path pairs and a new output object. Each row lists the
 * message-layer member path first and the matching sequence-layer path second. The rows cover
 * application registration, session, screen, scan and print settings, URL, optional message info
 * and start-application information.
 */
using System;
using System.Collections.Generic;

using MessageGB = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using SequenceGB = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so callers go through the static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// ChangeScreenから
        /// AppReqExtChangeScreenへの変換
        /// </summary>
        /// <param name="input">ChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static MessageGB.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            //変換ペア
            string[,] table = new string[8, 2]{
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"}
                , {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"}
                , {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}
                , {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"}
                , {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"}
                , {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"}
                , {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
                , {"AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation"}
            };

            // A new request is made on every call. CopyTo writes into it with true as its first
            // argument, as in each request conversion here; the response conversion passes false.
            MessageGB.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageGB.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            //変換
            (new SequenceGB.MessageGeneralBrowser.V4_6.Convert.CopyValue()).CopyTo(true, table, input, output);

            return output;
        }
    }
}
