/*
 * Converts event-connection messages between the two libraries. ToReqSdkIF turns a
 * MessageJob4_10Library connect request into a SequenceJobLibrary ReqConnect. ToResMessage turns a
 * SequenceJobLibrary ResConnect into a MessageJob4_10Library connect response. Each builds a fresh
 * result and fills only the properties listed in its two-column path table through
 * CopyValue.CopyTo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    using System;

    /// <summary>
    /// <para>[ 機  能 ]  イベント通信の接続処理をするためのプロパティ(Connect)</para>
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// <para>[ 機  能 ]  コンストラクタ</para>
        /// </summary>
        public EventConnectParameter()
        {

        }

        /// <summary>
        /// <para>[ 機  能 ]  MessageJob向けパラメーターよりシーケンスジョブ向けパラメーターに変換します。</para>
        /// </summary>
        /// <param name="input">MessageJob向けパラメーター</param>
        /// <returns>シーケンスジョブ向けパラメーターを返却します。</returns>
        public static SequenceJobLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageJob4_10Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // シーケンスジョブライブラリの出力データの配列
            string[,] output = new string[,] {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            // The three rows are read from the DevReqExtConnect input and written into this new
            // ReqConnect; unlisted properties keep their defaults.
            SequenceJobLibrary.IF.ReqConnectNS.ReqConnect sequenceJobResult = new SequenceJobLibrary.IF.ReqConnectNS.ReqConnect();

            // bTo is false, so column 0 is the source and column 1 the destination; a row applies
            // because its leading ReqConnect matches the result's type name.
            new CopyValue().CopyTo(false, output, input, sequenceJobResult);

            return sequenceJobResult;
        }

        /// <summary>
        /// <para>[ 機  能 ]  シーケンスジョブ向けパラメーターよりMessageJob向けパラメーターに変換します。</para>
        /// </summary>
        /// <param name="input">シーケンスジョブ向けパラメーター</param>
        /// <returns>MessageJob向けパラメーターを返却します。</returns>
        public static MessageJob4_10Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SequenceJobLibrary.IF.ResConnectNS.ResConnect input)
        {
            // シーケンスジョブライブラリの出力データの配列
            string[,] output = new string[,] {
                { "DevResExtConnect.FunctionVersion", "DevResExtConnect.FunctionVersion" },
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            // In the FunctionVersion row both columns start with DevResExtConnect. GetTargetObject
            // ignores the source's first segment, so the value comes from the input's
            // FunctionVersion property; if ResConnect has no such property, the row copies
            // nothing.
            MessageJob4_10Library.IF.DevResExtConnectNS.DevResExtConnect messageResult = new MessageJob4_10Library.IF.DevResExtConnectNS.DevResExtConnect();

            // bTo is true, so column 1 is read from the ResConnect input and column 0 is written,
            // because its leading DevResExtConnect matches the result's type name.
            new CopyValue().CopyTo(true, output, input, messageResult);

            return messageResult;
        }
    }
}
