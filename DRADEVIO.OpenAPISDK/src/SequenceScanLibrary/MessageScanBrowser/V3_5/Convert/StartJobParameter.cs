/*
 * Converts an SDK start-job request into a MessageScanBrowser 3.5 start-job message by copying six
 * named properties, among them scan execution condition and job name, through CopyValue.CopyTo.
 */
using System;
// パラメータクラスの名前空間
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqStartJobNS;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
	/// <summary>
	/// Static-only converter with a private constructor.
	/// </summary>
	internal class StartJobParameter
	{
		/// <summary>
		/// 空のコンストラクタはインスタンスを作成できないようにする
		/// </summary>
		private StartJobParameter()
		{
		}

		/// <summary>
		/// SDK下位から呼び出しのパラメータをMessageScanBrwoserのパラメータに変換する
		/// </summary>
		/// <param name="input">変換元データ</param>
		/// <returns>変換後のデータ</returns>
		public static ReqMsg.AppReqExtStartJob ToReqMessage(ReqSdk.ReqStartJob input)
		{
			// MessageScanBrowser復帰パラメータとのキー名のペア
			string[,] keyPairs = {
			{ "AppReqExtStartJob.ScanExecutionCondition", "ReqStartJob.ScanExecutionCondition"},
			{ "AppReqExtStartJob.Session", "ReqStartJob.Session"},
			{ "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
			{ "AppReqExtStartJob.URL", "ReqStartJob.URL"},
			{ "AppReqExtStartJob.OptionalMessageInfo", "ReqStartJob.OptionalMessageInfo"},
			{ "AppReqExtStartJob.JobName", "ReqStartJob.JobName"},
			};

			// 変換後のデータ
			ReqMsg.AppReqExtStartJob output = new ReqMsg.AppReqExtStartJob();

			// 変換
			new CopyValue().CopyTo(true, keyPairs, input, output);

			// Unlike the other request tables here, this one has no application registration pair,
			// so that property is not copied into the returned message.
			return output;
		}
	}
}
