/*
 * Turns a sequence-layer ReqChangeScreen into a version 4.6 message-layer AppReqExtChangeScreen by
 * copying members named in a path table. The private constructor prevents instances, so the static
 * ToReqMessage is the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    class ChangeScreenParameter
    {
        private ChangeScreenParameter(){}

        /// <summary>
        /// ChangeScreen情報をアプリ要求拡張Changescreen(メッセージ層)に変換する
        /// </summary>
        /// <param name="input">Changescreen情報</param>
        /// <returns>変換したアプリ要求拡張Changescreen(メッセージ層)</returns>
        public static AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a message-layer path with its sequence-layer path;
            // ApplicationRegistration, Screen and OptionalMessageInfo are the only members mapped.
            string[,] CopyType = new string[3, 2]{
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
	            {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}, 
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };

            AppReqExtChangeScreen reqMessage = new AppReqExtChangeScreen();

            CopyValue copy = new CopyValue();
            // CopyTo fills the newly created reqMessage from input following the CopyType rows.
            copy.CopyTo(true, CopyType, input, reqMessage);

            return reqMessage;
        }
    }
}
