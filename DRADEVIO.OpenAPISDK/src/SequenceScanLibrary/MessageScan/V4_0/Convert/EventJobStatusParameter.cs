/*
 * Converts a job-status report from the device (DevRptExtJobStatus) into the general browser
 * library's RptJobStatus. The report goes one way only, so there is no response method. The single
 * method builds a five-row name map, creates a new result and calls CopyValue.CopyTo with false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// ジョブ情報通知　通知フェーズパラメータ解析クラスです。
	/// </summary>
	internal class EventJobStatusParameter
	{
		#region public メソッド

		/// <summary>
		/// 出力情報（IF層トラフィック）を設定します。
		/// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
		{
			// The rows are Session, ApplicationRegistration, DeviceInformation, User and
			// JobInformation, each paired with the same name on RptJobStatus.
			string[,] map = { { "DevRptExtJobStatus.Session",
                                 "RptJobStatus.Session" },
						    { "DevRptExtJobStatus.ApplicationRegistration",
                                 "RptJobStatus.ApplicationRegistration" },
						    { "DevRptExtJobStatus.DeviceInformation",
                                 "RptJobStatus.DeviceInformation" },
						    { "DevRptExtJobStatus.User",
                                 "RptJobStatus.User" },
						    { "DevRptExtJobStatus.JobInformation",
                                 "RptJobStatus.JobInformation" }};
            // A new RptJobStatus is created per report. The false flag goes with a first column
            // that names the input type.
            RptJobStatus result = new RptJobStatus();
			( new CopyValue() ).CopyTo( false, map, input, result );
			return result;
		}
		#endregion
	}
}
