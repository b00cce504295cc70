/*
 * Builds a MessageJob4_10Library create-log-file request from a SequenceJobLibrary one by copying
 * its ApplicationRegistration property through CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    using System;


    internal class CreateLogFileParameter
    {
        /// <summary>
        /// The private constructor blocks instances; the class is used through its static method.
        /// </summary>
        private CreateLogFileParameter()
        {

        }

        /// <summary>
        /// <para>[ 機  能 ]  シーケンスジョブ向けパラメーターよりMessageJob向けパラメーターに変換します。</para>
        /// </summary>
        /// <param name="input">シーケンスジョブ向けパラメーター</param>
        /// <returns>MessageJob向けパラメーターを返却します。</returns>
        public static MessageJob4_10Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile ToReqMessage(SequenceJobLibrary.IF.ReqCreateLogFileNS.ReqCreateLogFile input)
        {
            // シーケンスジョブライブラリの出力データの配列
            string[,] output = new string[,] {
                { "AppReqExtCreateLogFile.ApplicationRegistration", "ReqCreateLogFile.ApplicationRegistration" }
            };

            MessageJob4_10Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile messageResult = new MessageJob4_10Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile();

            // bTo is true, so column 1 is read from input and column 0 is written, because its
            // leading AppReqExtCreateLogFile matches the result's type name.
            new CopyValue().CopyTo(true, output, input, messageResult);

            return messageResult;

        }
    }
}
