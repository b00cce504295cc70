/*
 * Converts an SDK close-application request into a MessageScanBrowser 3.5 close-application
 * message, copying only the application registration and the session by name through
 * CopyValue.CopyTo.
 */
using System;
// パラメータクラスの名前空間
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
	/// <summary>
	/// Static-only converter; the private constructor blocks instances from outside the class.
	/// </summary>
	internal class CloseApplicationParameter
	{
		/// <summary>
		/// 空のコンストラクタはインスタンスを作成できないようにする
		/// </summary>
		private CloseApplicationParameter()
		{
		}

		/// <summary>
		/// SDK下位から呼び出しのパラメータをMessageScanBrwoserのパラメータに変換する
		/// </summary>
		/// <param name="input">変換元データ</param>
		/// <returns>変換後のデータ</returns>
		public static ReqMsg.AppReqExtCloseApplication ToReqMessage(ReqSdk.ReqCloseApplication input)
		{
			// MessageScanBrowser復帰パラメータとのキー名のペア
			string[,] keyPairs = {
			{ "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
			{ "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"},
			};

			// 変換後のデータ
			ReqMsg.AppReqExtCloseApplication output = new ReqMsg.AppReqExtCloseApplication();

			// 変換
			new CopyValue().CopyTo(true, keyPairs, input, output);

			// Returned new on every call; anything outside the two paired properties is left at
			// its initial value.
			return output;
		}
	}
}
