/*
 * Builds a 4.6 message-layer close-application request from a sequence-layer ReqCloseApplication.
 * Its table has two rows, which name only the application registration and the session as paths
 * for CopyValue to copy into the new message request.
 */
using System;
using System.Collections.Generic;

using MessageGB = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using SequenceGB = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// CloseApplicationから
        /// AppReqExtCloseApplicationへの変換
        /// </summary>
        /// <param name="input">CloseApplication</param>
        /// <returns>AppReqExtCloseApplication</returns>
        public static MessageGB.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
        {
            //変換ペア
            string[,] table = new string[2, 2]{
                {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"}
                , {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
            };

            // A new output is made on each call. The table keeps the message-layer path in the
            // first column, as the other converters do.
            MessageGB.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new MessageGB.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();

            //変換
            (new SequenceGB.MessageGeneralBrowser.V4_6.Convert.CopyValue()).CopyTo(true, table, input, output);

            return output;
        }
    }
}
