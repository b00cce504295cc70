/*
 * Builds the 4.12 change-screen request from the browser SDK change-screen request. The private
 * constructor leaves the static ToReqMessage as the only entry point. It fills a table pairing the
 * registration, screen and optional message info paths, destination first and source second. It
 * creates an empty request and lets CopyValue fill it with the flag set to true, the same flag the
 * confirm request conversion passes.
 */
using System;
using System.Collections.Generic;
using K = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF;
using L = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// 変換元のメッセージオブジェクトに定義されているパラメータを変換する
        /// </summary>
        /// <param name="input">変換元</param>
        static public K.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // レイアウト({転写先パラメーターXPath,転写元パラメーターXPath})
            string[, ] parameterTable = { 
                { "AppReqExtChangeScreen.ApplicationRegistration",            "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Screen",            "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.OptionalMessageInfo",            "ReqChangeScreen.OptionalMessageInfo" }
            };

            // A fresh request is created on each call, and the table is also rebuilt per call, so
            // nothing is shared between conversions.
            K.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new K.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            new CopyValue().CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
