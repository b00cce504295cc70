/*
 * Converts confirmation data in both directions between the sequence layer and the 4.6 message
 * layer. ToReqMessage maps a ReqConfirm onto a new AppReqExtConfirm for session, application
 * registration and items. ToResSdkIF maps an AppResExtConfirm back onto a new ResConfirm for
 * result and items. Both hand a path table to CopyValue.CopyTo and keep the message-layer path in
 * the first column either way. Only the leading flag changes: true for the request and false for
 * the response.
 */
using System;
using System.Collections.Generic;

using MessageGB = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using SequenceGB = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.AppReqExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// ReqConfirmから
        /// AppReqExtConfirmへの変換
        /// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static MessageGB.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            //変換ペア
            string[,] table = new string[3, 2]{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}
                , {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}
                , {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            // A new request is made on every call. FunctionVersion is not among the table's paths.
            MessageGB.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageGB.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            //変換
            (new SequenceGB.MessageGeneralBrowser.V4_6.Convert.CopyValue()).CopyTo(true, table, input, output);
            
            return output;
        }

        /// <summary>
        /// AppResExtConfirmから
        /// ResConfirmへの変換
        /// </summary>
        /// <param name="input">AppResExtConfirm</param>
        /// <returns>ResConfirm</returns>
        public static SequenceGB.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageGB.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //変換ペア
            string[,] table = new string[2, 2]{
                {"AppResExtConfirm.Result", "ResConfirm.Result"}
                , {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            // A new ResConfirm is made on every call. The table names only Result and Item as
            // members to bring across from the message response.
            SequenceGB.IF.ResConfirmNS.ResConfirm output = new SequenceGB.IF.ResConfirmNS.ResConfirm();

            //変換
            (new SequenceGB.MessageGeneralBrowser.V4_6.Convert.CopyValue()).CopyTo(false, table, input, output);

            return output;
        }
    }
}
