/*
 * Converts an SDK-interface screen-change request into the MessageScanBrowser 4.8 library's
 * request object. It does this by copying six named members through CopyValue, guided by a table
 * of paired member paths. The private constructor leaves the static ToReqMessage as the only way
 * to use the class.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
	/// <summary>
	/// クラス名 : ChangeScreenParameter
	/// 機能概要 : ChangeScreen関連SDK内部クラスの変換処理クラス
	/// 備考     : なし
	/// </summary>
	internal class ChangeScreenParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks>モジュールの初期化を行います</remarks>
		private ChangeScreenParameter()
		{
		}

		/// <summary>
		/// メソッド名 : ToReqMessage
		/// 機能概要 : 画面遷移要求パラメータを変換する。
		/// 引数     : input               [IN]  : SDK IF層 画面遷移要求パラメータ
		/// 戻り値   : SDK内部層 画面遷移要求パラメータ
		/// </summary>
		public static MessageScanBrowser4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
		{
			// 後続でXML変換するためパブリックメンバを所持しているクラスを使用
			MessageScanBrowser4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output;

			// 移送元、移送先情報(MessageScanBrowser4.8Library.NS ⇔ SequenceScanLibrary.NS)
			string[,] map =
			   {
				     {"AppReqExtChangeScreen.ApplicationRegistration",     "ReqChangeScreen.ApplicationRegistration"}
				    ,{"AppReqExtChangeScreen.Screen",                      "ReqChangeScreen.Screen"}
				    ,{"AppReqExtChangeScreen.Session",                     "ReqChangeScreen.Session"}
				    ,{"AppReqExtChangeScreen.ScanSetting",                 "ReqChangeScreen.ScanSetting"}
				    ,{"AppReqExtChangeScreen.URL",                         "ReqChangeScreen.URL"}
					 ,{"AppReqExtChangeScreen.OptionalMessageInfo",         "ReqChangeScreen.OptionalMessageInfo"}
			   };

			// A new request object is built on every call, so no output is shared between calls.
			output = new MessageScanBrowser4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
			// CopyTo fills output in place, following each row of map, which pairs a member path
			// on the library request with the same-named member on ReqChangeScreen.
			new CopyValue().CopyTo(true, map, input, output);

			// Only the six mapped members are copied from input; any other member of output keeps
			// the value it had after construction.
			return output;
		}
	}
}
