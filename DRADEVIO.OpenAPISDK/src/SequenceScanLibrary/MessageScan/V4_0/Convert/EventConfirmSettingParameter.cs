/*
 * Converts the setting-confirmation exchange. ToReqSdkIF maps a device request
 * (DevReqExtConfirmSetting) onto the SDK's ReqConfirmSetting. ToResMessage maps the SDK's
 * ResConfirmSetting onto a device response (DevResExtConfirmSetting). Both methods list matching
 * property names in a two-column map and let CopyValue.CopyTo fill a newly created result. The
 * request side passes false and the response side passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtConfirmSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtConfirmSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// 設定確定要求　要求・応答フェーズパラメータ解析クラスです。
	/// </summary>
	internal class EventConfirmSettingParameter
	{
		#region public メソッド

		/// <summary>
		/// 入力情報（IF層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static ReqConfirmSetting ToReqSdkIF( DevReqExtConfirmSetting input )
		{
			// There are seven rows, each pairing a DevReqExtConfirmSetting path with the
			// same-named ReqConfirmSetting path. CategoryNode, JobTicket and CustomValue are
			// particular to this request.
			string[,] map = { { "DevReqExtConfirmSetting.ApplicationRegistration",
                                 "ReqConfirmSetting.ApplicationRegistration" },
						    { "DevReqExtConfirmSetting.DeviceInformation",
                                 "ReqConfirmSetting.DeviceInformation" },
						    { "DevReqExtConfirmSetting.CategoryNode",
                                 "ReqConfirmSetting.CategoryNode" },
						    { "DevReqExtConfirmSetting.JobTicket",
                                 "ReqConfirmSetting.JobTicket" },
						    { "DevReqExtConfirmSetting.Session",
                                 "ReqConfirmSetting.Session" },
						    { "DevReqExtConfirmSetting.User",
                                 "ReqConfirmSetting.User" },
						    { "DevReqExtConfirmSetting.CustomValue",
                                 "ReqConfirmSetting.CustomValue" }};
			// A fresh result per call means callers never share a ReqConfirmSetting.
			ReqConfirmSetting result = new ReqConfirmSetting();
			( new CopyValue() ).CopyTo( false, map, input, result );
			return result;
		}

		/// <summary>
		/// 出力情報（アプリ層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static DevResExtConfirmSetting ToResMessage( ResConfirmSetting input )
		{
			// The map has a single row, so Result is the only member named for the response. As in
			// the other response maps, the device type sits in the first column.
			string[,] map = { { "DevResExtConfirmSetting.Result",
                                 "ResConfirmSetting.Result" }};
			// The true flag goes with this map, where the first column names the result type
			// DevResExtConfirmSetting.
			DevResExtConfirmSetting result = new DevResExtConfirmSetting();
			( new CopyValue() ).CopyTo( true, map, input, result );
			return result;
		}
		#endregion
	}
}
