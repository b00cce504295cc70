/*
 * Converts confirm messages in both directions between the browser SDK types and the 4.12 types.
 * ToReqMessage maps the session, registration and item paths into a new request and calls
 * CopyValue with true. ToResSdkIF maps the result and item paths into a new SDK response and calls
 * CopyValue with false. Both methods are static and keep no state, so callers never need an
 * instance.
 */
using System;
using System.Collections.Generic;
using K = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF;
using L = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// 変換元のメッセージオブジェクトに定義されているパラメータを変換する
        /// </summary>
        /// <param name="input">変換元</param>
        static public K.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // レイアウト({転写先パラメーターXPath,転写元パラメーターXPath})
            string[, ] parameterTable = { 
                { "AppReqExtConfirm.Session",            "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration",            "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item",            "ReqConfirmNS.Item" }
            };

            // The output starts empty; anything not listed in the table keeps its default value.
            K.AppReqExtConfirmNS.AppReqExtConfirm output = new K.AppReqExtConfirmNS.AppReqExtConfirm();

            new CopyValue().CopyTo(true, parameterTable, input, output);

            return output;
        }

        /// <summary>
        /// Converts the device's confirm response back into the SDK response; the sequence layer
        /// calls this only after the status has stayed "1".
        /// </summary>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(K.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // レイアウト({転写先パラメーターXPath,転写元パラメーターXPath})
            string[, ] parameterTable = { 
                { "AppResExtConfirm.Result",            "ResConfirm.Result" },
                { "AppResExtConfirm.Item",            "ResConfirm.Item" }
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

            new CopyValue().CopyTo(false, parameterTable, input, output);
            return output;
        }
    }
}
