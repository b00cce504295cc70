/*
 * Turns a job-status report received as DevRptExtJobStatus into the SDK's RptJobStatus by listing
 * five same-named member pairs and letting CopyValue.CopyTo assign them into a new object; no
 * fields are kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// As in the other message-to-SDK conversions in this folder, the message-side name is in
        /// the first column and false is passed to CopyTo.
        /// </summary>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = { 
                { "DevRptExtJobStatus.Session"                , "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation"      , "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User"                   , "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation"         , "RptJobStatus.JobInformation" },
            };

            // コピー元・コピー先を指定してもらう
            RptJobStatus output = new RptJobStatus();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        }
    }
}
