using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
	/// <summary>
	/// クラス名 : CloseApplicationParameter
	/// 機能概要 : CloseApplication関連SDK内部クラスの変換処理クラス
	/// 備考     : なし
	/// </summary>
	internal class CloseApplicationParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks>モジュールの初期化を行います</remarks>
		private CloseApplicationParameter()
		{
		}

		/// <summary>
		/// メソッド名 : ToReqMessage
		/// 機能概要 : アプリケーション終了ステータス要求パラメータを変換する。
		/// 引数     : input               [IN]  : SDK IF層 アプリケーション終了ステータス要求パラメータ
		/// 戻り値   : SDK内部層 アプリケーション終了ステータス要求パラメータ
		/// </summary>
		public static MessageScanBrowser4_8Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
		{
			// 後続でXML変換するためパブリックメンバを所持しているクラスを使用
			MessageScanBrowser4_8Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output;

			// 移送元、移送先情報(MessageScanBrowser4.8Library.NS ⇔ SequenceScanLibrary.NS)
			string[,] map =
			   {
				     {"AppReqExtCloseApplication.ApplicationRegistration",     "ReqCloseApplication.ApplicationRegistration"}
				    ,{"AppReqExtCloseApplication.Session",                     "ReqCloseApplication.Session"}
			   };

			// Only the registration and session fields are mapped; every other field of the
			// request keeps its default value.
			output = new MessageScanBrowser4_8Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
			// The true flag selects the request direction, as in the other request conversions.
			new CopyValue().CopyTo(true, map, input, output);

			return output;
		}
	}
}
