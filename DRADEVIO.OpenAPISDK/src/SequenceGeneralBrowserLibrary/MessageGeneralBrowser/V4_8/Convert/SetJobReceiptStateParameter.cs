/*
 * Builds the message-library AppReqExtSetJobReceiptState from the SDK-internal
 * ReqSetJobReceiptState. This is the outgoing direction, from SDK to application. A single static
 * method names four member pairs and lets CopyValue.CopyTo fill a new target.
 */
using System;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	/// スタートキーの結果通知をSDKに通知するを変換する
	/// </summary>
	internal class SetJobReceiptStateParameter {
		/// <summary>
		/// The private constructor prevents instantiation, so the class is used only through its
		/// static method.
		/// </summary>
		private SetJobReceiptStateParameter() {
		}
		
		#region SetJobReceiptStateParameter の静的メンバ
		/// <summary>
		/// SequenceGeneralBrowser-SDK内部のオブジェクトから、SDKから返却するメッセージを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>返却メッセージとして使用するオブジェクト</returns>
		public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input) {
			string[,] paramArray;
			// The first column names members of AppReqExtSetJobReceiptState, the target; the
			// second names the ReqSetJobReceiptState members read from. StartKeyState and JobType
			// are carried alongside registration and session.
			paramArray = new string[4, 2] { 
				{"AppReqExtSetJobReceiptState.ApplicationRegistration" , "ReqSetJobReceiptState.ApplicationRegistration"},
				{"AppReqExtSetJobReceiptState.Session" , "ReqSetJobReceiptState.Session"},
				{"AppReqExtSetJobReceiptState.StartKeyState" , "ReqSetJobReceiptState.StartKeyState"},
				{"AppReqExtSetJobReceiptState.JobType" , "ReqSetJobReceiptState.JobType"},
			};

			// A new message object is created for each call.
			AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
			// The CopyTo flag is true because the message-library object is the target.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

			// The populated message is returned without further checks.
			return output;
		}
		#endregion
	}
}
