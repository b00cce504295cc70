/*
 * Converts confirm messages both ways: ToReqMessage turns the SDK confirm request into a device
 * request, and ToResSdkIF turns the device reply into the SDK response. Both build a table of
 * property name pairs, create an empty target and pass the table, the input and the target to
 * CopyValue.CopyTo. The flag is true for the request and false for the reply. KeyPair is a small
 * struct holding two key strings.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// 確認要求メッセージを変換するクラスです。
    /// </summary>
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        /// <summary>
        /// 確認要求値を下位層向けの値に変換します。
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>下位層用のメッセージデータ</returns>
        public static MessageScanBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Rows name the device property first and the SDK property second, the same order as
            // the response table below, so the tables alone do not show the direction; the flag
            // passed with them differs between the two methods.
            string[,] keyPair = new string[,] {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                };

            MessageScanBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm retValue = new MessageScanBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, keyPair, input, retValue);

            return retValue;
        }

        /// <summary>
        /// 応答値をsdk向けの値に変換します。
        /// </summary>
        /// <param name="input">応答値</param>
        /// <returns>確認情報</returns>
        public static SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are listed here, so these are the only reply properties handed
            // to CopyTo for the SDK response.
            string[,] keyPair = new string[,] {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" }
                };

            SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm retValue = new SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            // The flag is false because the input is the device reply named in the first column
            // and the target is the SDK type in the second, the reverse of ToReqMessage.
            new CopyValue().CopyTo(false, keyPair, input, retValue);

            return retValue;
        }
    }

    /// <summary>
    /// As a struct it is copied by value, so each assignment of a KeyPair carries its own two
    /// strings.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
