/*
 * Converts an SDK-side SetApplicationInfo request into the MessageLink 4.9 request object. A table
 * of destination and source property paths drives one CopyValue pass, and then the file stream is
 * assigned by hand. The constructor is private, so ToReqMessage is called statically and keeps no
 * state between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert
{
    /// <summary>
    /// SetApplicationInfoメソッドのパラメータ変換クラス
    /// </summary>
    class SetApplicationInfoParameter
    {
        /// <summary>
        /// インスタンス化禁止の為private
        /// </summary>
        private SetApplicationInfoParameter() { }

        /// <summary>
        /// リクエストオブジェクトの変換
        /// </summary>
        /// <param name="input">リクエストオブジェクト（SQLIF）</param>
        /// <returns>リクエストオブジェクト（MLIF）</returns>
        public static MessageLink4_9Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo ToReqMessage(SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo input)
        {
            //コピー情報 (Convert先, Convert元)
            string[,] copyElements = new string[,] {
                              { "AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration" },
                              { "AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User" }, 
                              { "AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest" }, 
                              { "AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName" }, 
                              //SQLIFバイナリ入力追加時は、こちらにも追加を行う
                              { "AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm" }
                          };


            // A new output object is built on each call, so two conversions never share a request
            // instance.
            MessageLink4_9Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo output = new MessageLink4_9Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo();

            CopyValue copy = new CopyValue();
            // Only the paths listed in copyElements are copied. A new input field reaches the
            // output only if a row is added to the table, with the destination path first and the
            // source path second.
            copy.CopyTo(true, copyElements, input, output);

            // The stream is not in the path table and is assigned directly. The output therefore
            // refers to whatever input.FileStream holds, null included.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
