/*
 * Converts the screen-data exchange, the widest mapping in this folder. ToReqSdkIF copies eight
 * named members, including Screen, ControlValueList and ObtainCondition, from the device request
 * into a new ReqGetData. ToResMessage copies nine named members, from Result to ReturnScreen, from
 * ResGetData into a new DevResExtGetData. Each method builds its map, creates a new result and
 * calls CopyValue.CopyTo once. No state is held between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
	/// <summary>
	/// 操作画面情報取得　要求・応答フェーズパラメータ解析クラスです。
	/// </summary>
	internal class EventGetDataParameter
	{
		#region public メソッド

		/// <summary>
		/// 入力情報（IF層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static ReqGetData ToReqSdkIF( DevReqExtGetData input )
		{
			// There are eight rows. Beyond the session and user members, Screen, ControlValueList,
			// ObtainCondition and Langcode are carried from DevReqExtGetData to the same names on
			// ReqGetData.
			string[,] map = { { "DevReqExtGetData.ApplicationRegistration",
                                 "ReqGetData.ApplicationRegistration" },
						    { "DevReqExtGetData.DeviceInformation",
                                 "ReqGetData.DeviceInformation" },
						    { "DevReqExtGetData.Session",
                                 "ReqGetData.Session" },
						    { "DevReqExtGetData.User",
                                 "ReqGetData.User" },
						    { "DevReqExtGetData.Screen",
                                 "ReqGetData.Screen" },
						    { "DevReqExtGetData.ControlValueList",
                                 "ReqGetData.ControlValueList" },
						    { "DevReqExtGetData.ObtainCondition",
                                 "ReqGetData.ObtainCondition" },
						    { "DevReqExtGetData.Langcode",
                                 "ReqGetData.Langcode" }};
			// The false flag is used because the first column names the input type,
			// DevReqExtGetData.
			ReqGetData result = new ReqGetData();
			( new CopyValue() ).CopyTo( false, map, input, result );
			return result;
		}

		/// <summary>
		/// 出力情報（アプリ層トラフィック）を設定します。
		/// </summary>
		/// <param name="input">  変換前オブジェクト</param>
		/// <returns> 変換後オブジェクト</returns>
		public static DevResExtGetData ToResMessage( ResGetData input )
		{
			// There are nine rows, and the device-side type DevResExtGetData is in the first
			// column. Type, CategoryList, JobTicketData, Message, ControlList,
			// OptionalMessageData, DisplayControl and ReturnScreen are named along with Result.
			string[,] map = { { "DevResExtGetData.Result",
                                 "ResGetData.Result" },
						    { "DevResExtGetData.Type",
                                 "ResGetData.Type" },
						    { "DevResExtGetData.CategoryList",
                                 "ResGetData.CategoryList" },
						    { "DevResExtGetData.JobTicketData",
                                 "ResGetData.JobTicketData" },
						    { "DevResExtGetData.Message",
                                 "ResGetData.Message" },
						    { "DevResExtGetData.ControlList",
                                 "ResGetData.ControlList" },
						    { "DevResExtGetData.OptionalMessageData",
                                 "ResGetData.OptionalMessageData" },
						    { "DevResExtGetData.DisplayControl",
                                 "ResGetData.DisplayControl" },
						    { "DevResExtGetData.ReturnScreen",
                                 "ResGetData.ReturnScreen" }};
			// True is passed, as in every response map here, where the first column names the
			// result type.
			DevResExtGetData result = new DevResExtGetData();
			( new CopyValue() ).CopyTo( true, map, input, result );
			return result;
		}
		#endregion
	}
}
