/*
 * Converts an SDK change-screen request into a MessageScanBrowser 3.5 change-screen message by
 * copying six properties by name. Each row of the key table pairs a message-side path (first) with
 * an SDK-side path (second), and CopyValue.CopyTo does the copying into a freshly created output.
 */
using System;
// パラメータクラスの名前空間
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
	/// <summary>
	/// Holds only static members; the private constructor keeps any instance from being made
	/// outside the class.
	/// </summary>
	internal class ChangeScreenParameter
	{
		/// <summary>
		/// 空のコンストラクタはインスタンスを作成できないようにする
		/// </summary>
		private ChangeScreenParameter()
		{
		}

		/// <summary>
		/// SDK下位から呼び出しのパラメータをMessageScanBrwoserのパラメータに変換する
		/// </summary>
		/// <param name="input">変換元データ</param>
		/// <returns>変換後のデータ</returns>
		public static ReqMsg.AppReqExtChangeScreen ToReqMessage(ReqSdk.ReqChangeScreen input)
		{
			// MessageScanBrowser復帰パラメータとのキー名のペア
			string[,] keyPairs = {
			{ "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
			{ "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
			{ "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
			{ "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
			{ "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
			{ "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
			};

			// 変換後のデータ
			ReqMsg.AppReqExtChangeScreen output = new ReqMsg.AppReqExtChangeScreen();

			// 変換
			new CopyValue().CopyTo(true, keyPairs, input, output);

			// A new message object is returned on each call; properties not named in the table
			// keep whatever the new object starts with.
			return output;
		}
	}
}
