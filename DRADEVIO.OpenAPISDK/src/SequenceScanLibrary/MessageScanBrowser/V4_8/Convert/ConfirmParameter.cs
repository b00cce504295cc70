using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
	/// <summary>
	/// クラス名 : ConfirmParameter
	/// 機能概要 : Confirm関連SDK内部クラスの変換処理クラス
	/// 備考     : なし
	/// </summary>
	class ConfirmParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks>モジュールの初期化を行います</remarks>
		public ConfirmParameter()
		{
		}

		/// <summary>
		/// メソッド名 : ToReqMessage
		/// 機能概要 : 認証要求パラメータを変換する。
		/// 引数     : input               [IN]  : SDK IF層 認証要求パラメータ
		/// 戻り値   : SDK内部層 認証要求パラメータ
		/// </summary>
		public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			// 後続でXML変換するためパブリックメンバを所持しているクラスを使用
			AppReqExtConfirm output;

			// 移送元、移送先情報(MessageScanBrowser4.8Library.NS ⇔ SequenceScanLibrary.NS)
			string[,] map =
				{
					{"AppReqExtConfirm.Session",                    "ReqConfirm.Session"}
					,
					{"AppReqExtConfirm.ApplicationRegistration",    "ReqConfirm.ApplicationRegistration"}
					,
					{"AppReqExtConfirm.Item",    "ReqConfirmNS.Item"}
				};

			// Fields not listed in the map, including FunctionVersion, stay at their defaults here
			// and are set later by the caller.
			output = new AppReqExtConfirm();
			// The third map row names its source as ReqConfirmNS.Item rather than ReqConfirm.Item;
			// the copy resolves paths by these strings exactly.
			new CopyValue().CopyTo(true, map, input, output);

			return output;
		}


		/// <summary>
		/// メソッド名 : ToResSdkIF
		/// 機能概要 : 認証応答パラメータを変換する。
		/// 引数     : input               [IN]  : SDK内部層 認証応答パラメータ
		/// 戻り値   : SDK IF層 認証応答パラメータ
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
		{
			// 移送元、移送先情報(MessageScanBrowser4.8Library.NS ⇔ SequenceScanLibrary.NS)
			string[,] map =
			{
				{"AppResExtConfirm.Result",                     "ResConfirm.Result"}
				,
				{"AppResExtConfirm.Item",                     "ResConfirm.Item"}
			};

			// The response direction passes false to CopyTo, the opposite of the request
			// conversions, with the source given as the device response.
			var output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
			new CopyValue().CopyTo(false, map, input, output);

			return output;
		}
	}
}
