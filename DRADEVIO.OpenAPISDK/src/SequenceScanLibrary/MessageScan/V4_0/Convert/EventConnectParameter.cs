/*
 * Converts the session-connect exchange. A device request (DevReqExtConnect) becomes the request
 * type ReqConnect, and the response type ResConnect becomes a device response (DevResExtConnect).
 * Both ReqConnect and ResConnect come from the general browser library's namespaces rather than
 * the scan library's. Each method builds a name map, creates a new result and calls
 * CopyValue.CopyTo. There is no shared state between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// セッション接続確認　要求・応答フェーズパラメータ解析クラスです。
	/// </summary>
	internal class EventConnectParameter
	{
		#region public メソッド

		/// <summary>
		/// 入力情報（IF層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static ReqConnect ToReqSdkIF( DevReqExtConnect input )
		{
			// Three rows are named: ApplicationRegistration, DeviceInformation and Langcode. Each
			// source path pairs with the same path on ReqConnect.
			string[,] map = { { "DevReqExtConnect.ApplicationRegistration",
                                 "ReqConnect.ApplicationRegistration" },
						    { "DevReqExtConnect.DeviceInformation",
                                 "ReqConnect.DeviceInformation" },
						    { "DevReqExtConnect.Langcode",
                                 "ReqConnect.Langcode" }};
			// False is passed because the first column names the input type.
			ReqConnect result = new ReqConnect();
			( new CopyValue() ).CopyTo( false, map, input, result );
			return result;
		}

		/// <summary>
		/// 出力情報（アプリ層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static DevResExtConnect ToResMessage( ResConnect input )
		{
			// Session appears here as well as Result. It is named for copying from ResConnect into
			// the device response.
			string[,] map = { { "DevResExtConnect.Result",
                                 "ResConnect.Result" },
						    { "DevResExtConnect.Session",
                                 "ResConnect.Session" }};
			// True is passed because the first column names the result type DevResExtConnect.
			DevResExtConnect result = new DevResExtConnect();
			( new CopyValue() ).CopyTo( true, map, input, result );
			return result;
		}
		#endregion
	}
}
