/*
 * Converts a sequence-layer ReqChangeScreen into the 4.1 message library's AppReqExtChangeScreen.
 * It builds a table of member-name pairs and passes the table to CopyValue.CopyTo. The private
 * constructor means the class is used only through its static ToReqMessage. Each row pairs a
 * message-side "Class.Member" name with the same member on the sequence side; eight members are
 * listed, from ApplicationRegistration to StartApplicationInformation. The true flag matches the
 * other request converters, while ConfirmParameter.ToResSdkIF passes false for the reply
 * direction.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// 画面遷移依頼メソッド用 引数/戻り値データ格納クラスです。
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        #region メソッド
        /// <summary>
        /// IF引数を変換して、メッセージ引数へ格納するメソッドです。
        /// </summary>
        /// <param name="input">シーケンス 引数情報を格納したクラスです。</param>
        /// <returns>コード内部での 引数情報を格納したクラスです。</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            //- Sequence(IF)に対して、各々の値の指定要/不要有りの場合は、指定要/不必要に関わらずKeyPairListに記載してください
            //- Sequence(IF)に対して、ネームスペースが違う場合は、KeyPairListに記載してください
            //- KeyPairListの名前は、Messageの側のメソッド名.メンバ名　Sequenceの側は、Mssageと同じ名前を指定してください
            string[,] keyPairList = {
                {"AppReqExtChangeScreen.ApplicationRegistration" , "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session","ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.ScanSetting","ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.PrintSetting","ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL","ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
                {"AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation"}
            };

            //オブジェクト作成改行
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            //コピー
            new CopyValue().CopyTo(true, keyPairList, input, output);
            // Each call returns a newly allocated message object, so changes a caller makes to it
            // do not affect other requests.
            return output;
        }
        #endregion メソッド
    }
}
