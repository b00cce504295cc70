/*
 * Builds the message library's application-side SetApplicationInfo request from the sequence
 * request. The only constructor is private, so callers use the static ToReqMessage. ToReqMessage
 * copies five property paths with a fresh CopyValue and bTo true, then assigns the file stream by
 * reference.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary>SetApplicationInfo用の変換情報を管理する。</summary>
    internal class SetApplicationInfoParameter
    {
        /// <summary>メソッドの情報を作成メソッドを外部から隠蔽する為のダミーメソッド</summary>
        private SetApplicationInfoParameter()
        {

        }

        /// <summary>メッセージ送信用の引数を作成します。</summary>
        /// <param name="input">SDKから送られた結果情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static MESSAGE.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo ToReqMessage(SEQUENCE.ReqSetApplicationInfoNS.ReqSetApplicationInfo input)
        {
            // Column 0 starts with AppReqExtSetApplicationInfo, the simple name of output, so
            // every row is applied, and column 1 is read from input.
            string[,] table ={
                {"AppReqExtSetApplicationInfo.ApplicationRegistration","ReqSetApplicationInfo.ApplicationRegistration"},
                {"AppReqExtSetApplicationInfo.User","ReqSetApplicationInfo.User"},
                {"AppReqExtSetApplicationInfo.SetOperationRequest","ReqSetApplicationInfo.SetOperationRequest"},
                {"AppReqExtSetApplicationInfo.FileName","ReqSetApplicationInfo.FileName"},
                {"AppReqExtSetApplicationInfo.theSignedForm","ReqSetApplicationInfo.theSignedForm"},
            };

            MESSAGE.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo output = new MESSAGE.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo();
            CopyValue cv = new CopyValue();
            // FileStream is not in the table and is assigned after the copy without a null check,
            // so a null input stream also makes the output's stream null.
            cv.CopyTo(true, table, input, output);

            //ストリームは個数指定するとGCによって入力待ちのままブロックする可能性がある為、
            //とてもタイトな処理ですが、丸ごとストリームを指定する。
            output.FileStream = input.FileStream;

            return output;
        }

        
    }
}
