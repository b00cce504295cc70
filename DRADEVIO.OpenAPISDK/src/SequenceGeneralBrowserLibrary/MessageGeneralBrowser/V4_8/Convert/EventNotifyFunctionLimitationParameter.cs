/*
 * Converts the function-limitation exchange between the message library and the SDK. ToReqSdkIF
 * turns an incoming DevReqExtNotifyFunctionLimitation into the SDK-internal
 * ReqNotifyFunctionLimitation. ToResMessage builds the DevResExtNotifyFunctionLimitation reply
 * from the SDK's ResNotifyFunctionLimitation. Both are static and stateless: each fills a
 * name-pair table, creates a fresh target and calls CopyValue.CopyTo with a direction flag.
 */
using System;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	///機能制限通知メソッドのメッセージ変換クラス
	/// </summary>
	internal class EventNotifyFunctionLimitationParameter
    {
        #region コンストラクタ
        /// <summary>
        /// 機能制限通知メソッドのメッセージ変換クラスをインスタンス化する。
        /// </summary>
        public EventNotifyFunctionLimitationParameter() {
		}
        #endregion
		
		#region EventNotifyFunctionLimitationParameter の静的メンバ
		/// <summary>
		/// 機能制限通知の機能で、アプリケーション→SDKに通知されたメッセージからSequenceGeneralBrowser-SDK内部のオブジェクトを生成する
		/// </summary>
		/// <param name="input">アプリケーションから通知されたメッセージのオブジェクト</param>
		/// <returns>SequenceGeneralBrowser-SDK内部で使用するオブジェクト</returns>
		public static ReqNotifyFunctionLimitation ToReqSdkIF(DevReqExtNotifyFunctionLimitation input) {
			string[,] paramArray;
			// Rows pair DevReqExtNotifyFunctionLimitation members (first column) with
			// ReqNotifyFunctionLimitation members (second column). The function-limitation and
			// request-enable members are what set this request apart from the other requests in
			// these files.
			paramArray = new string[6, 2] { 
				{"DevReqExtNotifyFunctionLimitation.ApplicationRegistration" , "ReqNotifyFunctionLimitation.ApplicationRegistration"},
				{"DevReqExtNotifyFunctionLimitation.DeviceInformation" , "ReqNotifyFunctionLimitation.DeviceInformation"},
				{"DevReqExtNotifyFunctionLimitation.Session" , "ReqNotifyFunctionLimitation.Session"},
				{"DevReqExtNotifyFunctionLimitation.FunctionLimitation" , "ReqNotifyFunctionLimitation.FunctionLimitation"},
				{"DevReqExtNotifyFunctionLimitation.RequestEnableInformation" , "ReqNotifyFunctionLimitation.RequestEnableInformation"},
				{"DevReqExtNotifyFunctionLimitation.DeviceInformation" , "ReqNotifyFunctionLimitation.DeviceInformation"},
			};

			// A new request object is created on every call.
			ReqNotifyFunctionLimitation output = new ReqNotifyFunctionLimitation();
			// The CopyTo flag is false because the message-library object is the source of the
			// request.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(false, paramArray, input, output);

			// Returns the populated SDK request; this method performs no validation.
			return output;
		}

		/// <summary>
		/// 機能制限通知の機能で、SequenceGeneralBrowser-SDK内部で使用するオブジェクトから、SDKからアプリケーションへ通知用のメッセージのオブジェクトを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>アプリケーションへ通知用のメッセージのオブジェクト</returns>
		public static DevResExtNotifyFunctionLimitation ToResMessage(ResNotifyFunctionLimitation input) {
			string[,] paramArray;
			// The reply maps FunctionVersion and Result, in that order.
			paramArray = new string[2, 2] { 
				{"DevResExtNotifyFunctionLimitation.FunctionVersion" , "ResNotifyFunctionLimitation.FunctionVersion"},
				{"DevResExtNotifyFunctionLimitation.Result" , "DevResExtNotifyFunctionLimitation.Result"},
			};

            // The reply object is always newly created, so nothing carries over from an earlier
            // conversion.
            DevResExtNotifyFunctionLimitation output = new DevResExtNotifyFunctionLimitation();
			// The CopyTo flag is true because the message-library object is the target of the
			// reply.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

			// The reply goes back to the application side as CopyTo left it.
			return output;
		}
		#endregion
    }
}
