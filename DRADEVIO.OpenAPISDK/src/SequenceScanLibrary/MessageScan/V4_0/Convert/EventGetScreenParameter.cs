/*
 * Converts the screen-transition exchange. A device request (DevReqExtGetScreen) becomes
 * ReqGetScreen, whose namespace is in the general browser library. The scan library's ResGetScreen
 * becomes a device response (DevResExtGetScreen). Each method names its members in a two-column
 * map and has CopyValue.CopyTo fill a newly created result. The request side passes false and the
 * response side passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// 遷移画面要求　要求・応答フェーズパラメータ解析クラスです。
	/// </summary>
	internal class EventGetScreenParameter
	{
		#region public メソッド

		/// <summary>
		/// 入力情報（IF層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static ReqGetScreen ToReqSdkIF( DevReqExtGetScreen input )
		{
			// EventInfo and Langcode are named here along with the session and user members. There
			// are six rows in total.
			string[,] map = { { "DevReqExtGetScreen.ApplicationRegistration",
                                 "ReqGetScreen.ApplicationRegistration" },
						    { "DevReqExtGetScreen.DeviceInformation",
                                 "ReqGetScreen.DeviceInformation" },
						    { "DevReqExtGetScreen.Session",
                                 "ReqGetScreen.Session" },
						    { "DevReqExtGetScreen.User",
                                 "ReqGetScreen.User" },
						    { "DevReqExtGetScreen.EventInfo",
                                 "ReqGetScreen.EventInfo" },
						    { "DevReqExtGetScreen.Langcode",
                                 "ReqGetScreen.Langcode" }};
			// A fresh ReqGetScreen is created on each call.
			ReqGetScreen result = new ReqGetScreen();
			( new CopyValue() ).CopyTo( false, map, input, result );
			return result;
		}

		/// <summary>
		/// 出力情報（アプリ層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static DevResExtGetScreen ToResMessage( ResGetScreen input )
		{
			// Result, Screen and PreCheck are the three members named for the response. The device
			// type is in the first column.
			string[,] map = { { "DevResExtGetScreen.Result",
                                 "ResGetScreen.Result" },
						    { "DevResExtGetScreen.Screen",
                                 "ResGetScreen.Screen" },
						    { "DevResExtGetScreen.PreCheck",
                                 "ResGetScreen.PreCheck" }};
			// True is passed because the first column names the result type, DevResExtGetScreen.
			DevResExtGetScreen result = new DevResExtGetScreen();
			( new CopyValue() ).CopyTo( true, map, input, result );
			return result;
		}
		#endregion
	}
}
