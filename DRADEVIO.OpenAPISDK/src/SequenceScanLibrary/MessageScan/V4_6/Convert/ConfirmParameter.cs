/*
 * Maps Confirm data between the sequence layer and the version 4.6 message layer in both
 * directions, using CopyValue.CopyTo with path tables. ToReqMessage builds an AppReqExtConfirm
 * from a ReqConfirm, and ToResSdkIF builds a ResConfirm from an AppResExtConfirm. In both tables
 * the first column names the message-layer member and the second names the sequence-layer one. The
 * boolean argument is true when copying sequence to message and false for the reverse.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter(){}

        /// <summary>
        /// Confirm情報をアプリ要求拡張Confirm(メッセージ層)に変換する
        /// </summary>
        /// <param name="input">Confirm情報</param>
        /// <returns>変換したアプリ要求拡張Confirm(メッセージ層)</returns>
        public static AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // The request maps three members, Session, ApplicationRegistration and Item; the
            // source paths are written as they stand.
            string[,] CopyType = new string[3, 2]{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
	            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}, 
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };

            AppReqExtConfirm reqMessage = new AppReqExtConfirm();

            CopyValue copy = new CopyValue();
                copy.CopyTo(true, CopyType, input, reqMessage);

            return reqMessage;
        }

        /// <summary>
        /// アプリ要求拡張Confirm(メッセージ層)をConfirm情報に変換する
        /// </summary>
        /// <param name="input">アプリ要求拡張Confirm(メッセージ層)</param>
        /// <returns>変換したConfirm情報</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Only Result and Item are carried back into ResConfirm.
            string[,] CopyType = new string[2, 2]{
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            ResConfirm resConfirm = new ResConfirm();
            CopyValue copyValue = new CopyValue();
            // false selects the message-to-sequence direction, the reverse of ToReqMessage's true.
            copyValue.CopyTo(false, CopyType, input, resConfirm);

            return resConfirm;
        }
    }
}
