/*
 * Converts a MessageJob4_10Library job-log-status report into a SequenceJobLibrary
 * RptNotifyJobLogStatus by copying four properties through CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    using System;

    internal class EventNotifyJobLogStatusParameter
    {
        /// <summary>
        /// The private constructor blocks instances; the class is used through its static method.
        /// </summary>
        private EventNotifyJobLogStatusParameter()
        {

        }
        /// <summary>
        /// <para>[ 機  能 ]  MessageJob向けパラメーターよりシーケンスジョブ向けパラメーターに変換します。</para>
        /// </summary>
        /// <param name="input">MessageJob向けパラメーター</param>
        /// <returns>シーケンスジョブ向けパラメーターを返却します。</returns>
        public static SequenceJobLibrary.IF.RptNotifyJobLogStatusNS.RptNotifyJobLogStatus ToReqSdkIF(MessageJob4_10Library.IF.DevRptExtNotifyJobLogStatusNS.DevRptExtNotifyJobLogStatus input)
        {
            // シーケンスジョブライブラリの出力データの配列
            string[,] output = new string[,] {
                { "DevRptExtNotifyJobLogStatus.ApplicationRegistration", "RptNotifyJobLogStatus.ApplicationRegistration" },
                { "DevRptExtNotifyJobLogStatus.DeviceInformation", "RptNotifyJobLogStatus.DeviceInformation" },
                { "DevRptExtNotifyJobLogStatus.JobLogStatus",  "RptNotifyJobLogStatus.JobLogStatus" },
                { "DevRptExtNotifyJobLogStatus.LogFileInfo", "RptNotifyJobLogStatus.LogFileInfo" }
            };
            // Types under DevRptExtNotifyJobLogStatusNS are created under RptNotifyJobLogStatusNS
            // through the report namespace pair CopyValue registers.
            SequenceJobLibrary.IF.RptNotifyJobLogStatusNS.RptNotifyJobLogStatus messageResult = new SequenceJobLibrary.IF.RptNotifyJobLogStatusNS.RptNotifyJobLogStatus();

            // bTo is false, so column 0 is read from the input; every row applies because each
            // destination path begins with RptNotifyJobLogStatus.
            new CopyValue().CopyTo(false, output, input, messageResult);

            return messageResult;
        }
    }
}
