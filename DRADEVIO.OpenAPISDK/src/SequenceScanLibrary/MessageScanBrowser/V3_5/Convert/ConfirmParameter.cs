/*
 * Converts confirm data both ways between the SDK and MessageScanBrowser 3.5: ToReqMessage maps an
 * SDK request onto a new message request, and ToResSdkIF maps a message response onto a new SDK
 * response. Both pass a table of name pairs, message side first, to CopyValue.CopyTo; the response
 * direction passes false as the first argument where the request direction passes true.
 */
using System;
// パラメータクラスの名前空間
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using ResSdk = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtConfirmNS;
using ResMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
	/// <summary>
	/// Its constructor is public, unlike the sibling converters, but both members are static, so no
	/// instance is needed to use them.
	/// </summary>
	internal class ConfirmParameter
	{
		/// <summary>
		/// デフォルトコンストラクタ。
		/// </summary>
		public ConfirmParameter()
		{
		}

		/// <summary>
		/// SDK下位から呼び出しのパラメータをMessageScanBrwoserのパラメータに変換する
		/// </summary>
		/// <param name="input">変換元データ</param>
		/// <returns>変換後のデータ</returns>
		public static ReqMsg.AppReqExtConfirm ToReqMessage(ReqSdk.ReqConfirm input)
		{
			// MessageScanBrowser復帰パラメータとのキー名のペア
			string[,] keyPairs = {
			{ "AppReqExtConfirm.Session", "ReqConfirm.Session"},
			{ "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
			{ "AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
			};

			// 変換後のデータ
			ReqMsg.AppReqExtConfirm output = new ReqMsg.AppReqExtConfirm();

			// 変換
			new CopyValue().CopyTo(true, keyPairs, input, output);

			return output;
		}

		/// <summary>
		/// MessageScanBrowserのレスポンスパラメータをSDKインターフェースのレスポンスパラメータに変換する
		/// </summary>
		/// <param name="input">変換元データ</param>
		/// <returns>変換後のデータ</returns>
		public static ResSdk.ResConfirm ToResSdkIF(ResMsg.AppResExtConfirm input)
		{
			// サービスからの復帰パラメータ定義のキー名と、オブジェクト指向用の定義のキー名のペア
			string[,] keyPairs = {
			{ "AppResExtConfirm.Result", "ResConfirm.Result"},
			{ "AppResExtConfirm.Item", "ResConfirm.Item"},
			}; 

			// 変換後のデータ
			ResSdk.ResConfirm output = new ResSdk.ResConfirm();

			// 変換
			new CopyValue().CopyTo(false, keyPairs, input, output);

			// A new SDK response is returned on each call, holding only Result and Item from the
			// message.
			return output;
		}
	}
}
