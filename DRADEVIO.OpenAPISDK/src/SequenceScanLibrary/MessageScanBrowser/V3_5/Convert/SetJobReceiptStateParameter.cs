/*
 * Converts an SDK job-receipt-state request into a MessageScanBrowser 3.5 message, copying seven
 * properties, from application registration through optional message info, by name with
 * CopyValue.CopyTo into a fresh output.
 */
using System;
// パラメータクラスの名前空間
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
	/// <summary>
	/// Static-only converter; the private constructor keeps instances from being made outside the
	/// class.
	/// </summary>
	internal class SetJobReceiptStateParameter
	{
		/// <summary>
		/// 空のコンストラクタはインスタンスを作成できないようにする
		/// </summary>
		private SetJobReceiptStateParameter()
		{
		}

		/// <summary>
		/// SDK下位から呼び出しのパラメータをMessageScanBrwoserのパラメータに変換する
		/// </summary>
		/// <param name="input">変換元データ</param>
		/// <returns>変換後のデータ</returns>
		public static ReqMsg.AppReqExtSetJobReceiptState ToReqMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
		{
			// MessageScanBrowser復帰パラメータとのキー名のペア
			string[,] keyPairs = {
			{ "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
			{ "AppReqExtSetJobReceiptState.JobReceiptState", "ReqSetJobReceiptState.JobReceiptState"},
			{ "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
			{ "AppReqExtSetJobReceiptState.ScanSetting", "ReqSetJobReceiptState.ScanSetting"},
			{ "AppReqExtSetJobReceiptState.URL", "ReqSetJobReceiptState.URL"},
			{ "AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType"},
			{ "AppReqExtSetJobReceiptState.OptionalMessageInfo", "ReqSetJobReceiptState.OptionalMessageInfo"},
			};

			// 変換後のデータ
			ReqMsg.AppReqExtSetJobReceiptState output = new ReqMsg.AppReqExtSetJobReceiptState();

			// 変換
			new CopyValue().CopyTo(true, keyPairs, input, output);

			// Each call returns a new message; anything outside the seven pairs keeps the new
			// object's initial value for the caller to set.
			return output;
		}
	}
}
