/*
 * Converts a job-status report from the message library's DevRptExtJobStatus into the
 * browser-sequence library's RptJobStatus. The class has a single table and works in a single
 * direction. ToRptSdkIF creates a new RptJobStatus and lets CopyValue.CopyTo fill it from the
 * input using that table, with false marking the input as the column-0 type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// Five rows, each pairing a message-side path in column 0 with an SDK-side path in column
        /// 1, such as DevRptExtJobStatus.JobInformation with RptJobStatus.JobInformation.
        /// </summary>
        private string[,] m_ParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventJobStatusParameter()
        {
            //参加先パラメータ配列の初期化
            string[,] m_ParameterTable = { { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                                           { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                                           { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                                           { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                                           { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" } };


            // The array above is a local variable that shares this field's name, and this line
            // stores it; without it the field stays null.
            this.m_ParameterTable = m_ParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→OpenAPISDKLibrary
        /// </summary>
        /// <param name="input">ジョブ状態通知入力情報</param>
        /// <returns>ジョブ状態通知情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus result = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();

            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(false, m_ParameterTable, input, result);
            
            //戻す
            return result;
        }

    }
}
