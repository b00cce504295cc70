/*
 * Converts confirm data both ways between the SDK types and the 4.9 device messages. ToReqMessage
 * builds the outgoing request and ToResSdkIF maps the device response back to the SDK type. Both
 * use path tables in which each row names the target member first and the source member second.
 * KeyPair is a small value type that holds two keys, both set by its constructor.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    /// <summary>
    /// Value type holding two strings; its constructor sets both, so neither is left at its
    /// default.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2) {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

    /// <summary>
    /// Unlike the other converters in this namespace, this class has a public constructor, but both
    /// of its conversions are static and need no instance.
    /// </summary>
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// AppReqExtConfirm
        /// </summary>
        public static MessageScanBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Three rows map the session, registration and item members of the request onto the
            // message.
            string[,] copytable = new string[,] {
            {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
            {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
            {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };

            MessageScanBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageScanBrowser4_9Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            CopyValue copyValue = new CopyValue();

            // 同名異クラスをコピー
            copyValue.CopyTo(true, copytable, input, output);

            return output;
        }

        /// <summary>
        /// ResConfirm
        /// </summary>
        public static SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser4_9Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are carried back from the device response into the SDK
            // response.
            string[,] copytable = new string[,] {
            {"AppResExtConfirm.Result", "ResConfirm.Result"},
            {"AppResExtConfirm.Item", "ResConfirm.Item"},
            };

            //変換を実施
            SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            CopyValue copyValue = new CopyValue();

            // 同名異クラスをコピー
            copyValue.CopyTo(false, copytable, input, output);

            return output;
        }

    }
}
