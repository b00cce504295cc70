/*
 * Converts authentication traffic in both directions. ToReqSdkIF turns a device request
 * (DevReqExtAuthenticate) into the SDK's ReqAuthenticate. ToResMessage turns the SDK's
 * ResAuthenticate back into a device response (DevResExtAuthenticate). Each method builds its own
 * name map, creates a new result, and delegates the copy to a new CopyValue. No state is kept
 * between the two calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// 認証要求　要求・応答フェーズパラメータ解析クラスです。
	/// </summary>
	internal class EventAuthenticateParameter
	{
		#region public メソッド

		/// <summary>
		/// 入力情報（IF層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static ReqAuthenticate ToReqSdkIF( DevReqExtAuthenticate input )
		{
			// The first column names the request's source type and the second names
			// ReqAuthenticate. Six paths, from Session to LoginInfo, are named for the copy.
			string[,] map = { { "DevReqExtAuthenticate.Session",
                                 "ReqAuthenticate.Session" },
						    { "DevReqExtAuthenticate.ApplicationRegistration",
                                 "ReqAuthenticate.ApplicationRegistration" },
						    { "DevReqExtAuthenticate.DeviceInformation",
                                 "ReqAuthenticate.DeviceInformation" },
						    { "DevReqExtAuthenticate.User",
                                 "ReqAuthenticate.User" },
						    { "DevReqExtAuthenticate.CustomAuthValue",
                                 "ReqAuthenticate.CustomAuthValue" },
						    { "DevReqExtAuthenticate.LoginInfo",
                                 "ReqAuthenticate.LoginInfo" }};
			// The false flag goes with a map whose first column names the input type.
			ReqAuthenticate result = new ReqAuthenticate();
			( new CopyValue() ).CopyTo( false, map, input, result );
			return result;
		}

		/// <summary>
		/// 出力情報（アプリ層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static DevResExtAuthenticate ToResMessage( ResAuthenticate input )
		{
			// The columns are reversed compared with the request map. DevResExtAuthenticate, the
			// result, comes first, and ResAuthenticate, the source, comes second. The call below
			// passes true instead of false.
			string[,] map = { { "DevResExtAuthenticate.Result",
                                 "ResAuthenticate.Result" },
						    { "DevResExtAuthenticate.User",
                                 "ResAuthenticate.User" }};
			// A new DevResExtAuthenticate is created per call. Only Result and User are named for
			// copying into it.
			DevResExtAuthenticate result = new DevResExtAuthenticate();
			( new CopyValue() ).CopyTo( true, map, input, result );
			return result;
		}
		#endregion
	}
}
