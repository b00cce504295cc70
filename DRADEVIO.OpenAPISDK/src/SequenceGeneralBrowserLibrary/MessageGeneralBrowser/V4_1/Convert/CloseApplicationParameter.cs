/*
 * Converts a sequence-layer ReqCloseApplication into the 4.1 message library's
 * AppReqExtCloseApplication. It does this with a two-row name table, ApplicationRegistration and
 * Session, passed to CopyValue.CopyTo with the request-direction flag true. Its constructor is
 * private, so the static ToReqMessage is the only way in.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    ///  アプリケーション終了依頼メソッド用 引数/戻り値データ格納クラスです。
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// IF引数を変換して、メッセージ引数へ格納するメソッドです。
        /// </summary>
        /// <param name="input">シーケンス 引数情報を格納したクラスです。</param>
        /// <returns>コード内部での 引数情報を格納したクラスです。</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            //- Sequence(IF)に対して、各々の値の指定要/不要有りの場合は、指定要/不必要に関わらずKeyPairListに記載してください
            //- Sequence(IF)に対して、ネームスペースが違う場合は、KeyPairListに記載してください
            //- KeyPairListの名前は、Messageの側のメソッド名.メンバ名　Sequenceの側は、Mssageと同じ名前を指定してください
            string[,] keyPairList = {
                {"AppReqExtCloseApplication.ApplicationRegistration" , "ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session","ReqCloseApplication.Session"},
            };

            //オブジェクト作成改行
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            //コピー
            new CopyValue().CopyTo(true, keyPairList, input, output);
            // A new message object is produced on every call, and only the members copied through
            // the table come from the input.
            return output;
        }
        #endregion メソッド
    }
}
