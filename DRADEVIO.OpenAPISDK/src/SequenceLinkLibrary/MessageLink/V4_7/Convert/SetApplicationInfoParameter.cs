/*
 * Holds a two-string KeyPair struct and the converter that turns an SDK ReqSetApplicationInfo into
 * a MessageLink 4.5 AppReqExtSetApplicationInfo. The converter copies fields by a table of paired
 * property paths through CopyValue.CopyTo and assigns FileStream directly.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// Plain pair of strings set together by its constructor; as a struct it is copied on
    /// assignment.
    /// </summary>
    internal struct KeyPair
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
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    using MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS;
    using SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;

    /// <summary>
    /// Has only a private constructor, so it cannot be instantiated from outside and is used
    /// through its static method.
    /// </summary>
    internal class SetApplicationInfoParameter
    {
        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetApplicationInfoParameter()
        {

        }
        #endregion

        #region public method
        /// <summary>
        /// SequenceLink I/F → MessageLink電文 のメソッド
        /// </summary>
        /// <param name="input">SequenceLink引数</param>
        /// <returns>MessageLinkのリクエストパラメータ</returns>
        public static AppReqExtSetApplicationInfo ToReqMessage(ReqSetApplicationInfo input)
        {
            //返却用MessageLink電文
            AppReqExtSetApplicationInfo outputMessage = new AppReqExtSetApplicationInfo();

            // Each row pairs a target path on the message with a source path on the SDK request;
            // adding a field to the copy means adding a row with both paths.
            string[,] setting = new string[,]
            {
                {"AppReqExtSetApplicationInfo.ApplicationRegistration","ReqSetApplicationInfo.ApplicationRegistration"},
                {"AppReqExtSetApplicationInfo.User","ReqSetApplicationInfo.User"},
                {"AppReqExtSetApplicationInfo.SetOperationRequest","ReqSetApplicationInfo.SetOperationRequest"},

                {"AppReqExtSetApplicationInfo.FileName","ReqSetApplicationInfo.FileName"},
                {"AppReqExtSetApplicationInfo.theSignedForm","ReqSetApplicationInfo.theSignedForm"},
            };

            new CopyValue().CopyTo(true, setting, input, outputMessage);

            // FileStream is not in the table and is assigned directly after the table copy.
            outputMessage.FileStream = input.FileStream;

            return outputMessage;
        }
        #endregion

    }
}
