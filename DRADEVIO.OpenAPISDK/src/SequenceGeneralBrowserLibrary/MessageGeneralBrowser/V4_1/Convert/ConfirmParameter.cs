/*
 * Converts in both directions for the 4.1 confirm operation. ToReqMessage turns a sequence
 * ReqConfirm into an AppReqExtConfirm by copying Session, ApplicationRegistration and Item through
 * CopyValue.CopyTo with the flag true. ToResSdkIF turns an AppResExtConfirm reply into a sequence
 * ResConfirm by copying Result and Item with the flag false. In each table row, the left name is
 * the message-side member and the right name is the sequence-side member. For the Item request
 * row, the right-hand side is written as "ReqConfirmNS.Item" rather than "ReqConfirm.Item".
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// 操作確認メソッド用 引数/戻り値データ格納クラスです。
    /// </summary>
    internal class ConfirmParameter
    {
        #region メソッド

        /// <summary>
        /// IF引数を変換して、メッセージ引数へ格納するメソッドです。
        /// </summary>
        /// <param name="input">シーケンス 引数情報を格納したクラスです。</param>
        /// <returns>コード内部での 引数情報を格納したクラスです。</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            //- Sequence(IF)に対して、各々の値の指定要/不要有りの場合は、指定要/不必要に関わらずKeyPairListに記載してください
            //- Sequence(IF)に対して、ネームスペースが違う場合は、KeyPairListに記載してください
            //- KeyPairListの名前は、Messageの側のメソッド名.メンバ名　Sequenceの側は、Mssageと同じ名前を指定してください
            string[,] keyPairList =
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session" },
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };

            //オブジェクト作成改行
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            //コピー
            new CopyValue().CopyTo(true, keyPairList, input, output);
            // Returns a fresh request object; the caller may still set further members on it
            // before sending.
            return output;
        }

        /// <summary>
        /// メッセージ戻り値を変換して、IF戻り値へ格納するメソッドです。
        /// </summary>
        /// <param name="input">コード内部での 戻り値情報を格納したクラスです。</param>
        /// <returns>シーケンス 戻り値情報を格納したクラスです。</returns>
        public static SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            //- Sequence(IF)に対して、各々の値の指定要/不要有りの場合は、指定要/不必要に関わらずKeyPairListに記載してください
            //- Sequence(IF)に対して、ネームスペースが違う場合は、KeyPairListに記載してください
            //- KeyPairListの名前は、Messageの側のメソッド名.メンバ名　Sequenceの側は、Mssageと同じ名前を指定してください
            string[,] keyPairList =
            {
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"},
            };

            //オブジェクト作成改行
            SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            //コピー
            new CopyValue().CopyTo(false, keyPairList, input, output);
            // Produces a new ResConfirm each call; only Result and Item are carried over from the
            // reply.
            return output;
        }
        #endregion メソッド
    }
}
