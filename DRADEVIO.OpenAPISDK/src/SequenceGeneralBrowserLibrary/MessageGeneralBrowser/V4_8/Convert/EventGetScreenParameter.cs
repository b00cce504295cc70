/*
 * Converts the get-screen exchange between the message library and the SDK-internal interface.
 * ToReqSdkIF turns an incoming DevReqExtGetScreen into a ReqGetScreen for the SDK, and
 * ToResMessage turns the SDK's ResGetScreen back into a DevResExtGetScreen for the application.
 * Each static method builds a table of member-name pairs, creates an empty target and passes both
 * objects and the table to CopyValue.CopyTo. No state is kept between calls, so the two methods
 * can be called in any order.
 */
using System;
using System.Reflection;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	/// 取得画面情報要求メソッドのメッセージ変換クラス
	/// </summary>
	internal class EventGetScreenParameter
	{
        #region コンストラクタ
        /// <summary>
        /// GetScreen要求メソッドEventGetScreenParameterクラスをインスタンス化する。
        /// </summary>
		public EventGetScreenParameter() {
		}
        #endregion
				
		#region EventGetScreenParameter の静的メンバ
		/// <summary>
		///EventGetScreenの機能を実行するために、アプリケーション→SDKに通知されたメッセージからSequenceGeneralBrowser-SDK内部のオブジェクトを生成する
		/// </summary>
		/// <param name="input">アプリケーションから通知されたメッセージのオブジェクト</param>
		/// <returns>SequenceGeneralBrowser-SDK内部で使用するオブジェクト</returns>
		public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input) {
			string[,] paramArray;
			// Each row pairs a member on the message-library type (first column) with the matching
			// member on the SDK-internal type (second column). Only these six members are named to
			// CopyTo, so a member added to either type needs its own row here.
			paramArray = new string[6, 2] { 
				{"DevReqExtGetScreen.ApplicationRegistration" , "ReqGetScreen.ApplicationRegistration"},
				{"DevReqExtGetScreen.DeviceInformation" , "ReqGetScreen.DeviceInformation"},
				{"DevReqExtGetScreen.Session" , "ReqGetScreen.Session"},
				{"DevReqExtGetScreen.User" , "ReqGetScreen.User"},
				{"DevReqExtGetScreen.EventInfo" , "ReqGetScreen.EventInfo"},
				{"DevReqExtGetScreen.Langcode" , "ReqGetScreen.Langcode"},
			};

			// A new target is created on every call, so separate conversions never share an output
			// object.
			ReqGetScreen output = new ReqGetScreen();
			// The flag passed to CopyTo is false in every conversion in these files where the
			// message-library object is the source, and true where it is the target. It follows
			// the direction of the copy, not the table.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(false, paramArray, input, output);

			// The result is whatever CopyTo left in output; this method adds no checks of its own.
			return output;
		}

		/// <summary>
		/// EventGetScreenの機能を実行するために、SequenceGeneralBrowser-SDK内部で使用するオブジェクトから、SDKからアプリケーションへ通知用のメッセージのオブジェクトを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>アプリケーションへ通知用のメッセージのオブジェクト</returns>
		public static DevResExtGetScreen ToResMessage(ResGetScreen input) {
			string[,] paramArray;
			// For the response only Result and Screen are mapped. The first column still names the
			// message-library type, which is now the target.
			paramArray = new string[2, 2] { 
				{"DevResExtGetScreen.Result" , "ResGetScreen.Result"},
				{"DevResExtGetScreen.Screen" , "ResGetScreen.Screen"},
			};

			DevResExtGetScreen output = new DevResExtGetScreen();
			// The flag is true here because the DevResExtGetScreen is being filled from the
			// SDK-internal object.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

			// The message object goes back to the application side with only the two mapped
			// members set by this method.
			return output;
		}
        #endregion
	}
}
