/*
 * Converts a close-screen notification from the application-side DevRptExtNotifyCloseScreen into
 * the SDK-internal RptNotifyCloseScreen. It runs one way only. The static method lists four member
 * pairs and lets CopyValue.CopyTo fill a new target from the input.
 */
using System;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	///画面非表示通知のメッセージ変換クラス
	/// </summary>
	internal class EventNotifyCloseScreenParameter
	{
        #region コンストラクタ
        /// <summary>
        /// 画面非表示通知のメッセージ変換クラスクラスをインスタンス化する。
        /// </summary>
		public EventNotifyCloseScreenParameter() {
		}
        #endregion
				
		#region EventNotifyCloseScreenParameter の静的メンバ
		/// <summary>
        /// アプリケーション→SDKに通知されたメッセージからSequenceGeneralBrowser-SDK内部のオブジェクトを生成する
		/// </summary>
		/// <param name="input">アプリケーションから通知されたメッセージのオブジェクト</param>
		/// <returns>SequenceGeneralBrowser-SDK内部で使用するオブジェクト</returns>
		public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input) {
			string[,] paramArray;
			// Unlike the get-screen request, this table has no Session row. Only registration,
			// device information, user and CloseInfo are named to CopyTo.
			paramArray = new string[4, 2] { 
				{"DevRptExtNotifyCloseScreen.ApplicationRegistration" , "RptNotifyCloseScreen.ApplicationRegistration"},
				{"DevRptExtNotifyCloseScreen.DeviceInformation" , "RptNotifyCloseScreen.DeviceInformation"},
				{"DevRptExtNotifyCloseScreen.User" , "RptNotifyCloseScreen.User"},
				{"DevRptExtNotifyCloseScreen.CloseInfo" , "RptNotifyCloseScreen.CloseInfo"},
			};

			// The target starts empty, so any member not named in the table keeps whatever value
			// the RptNotifyCloseScreen constructor gives it.
			RptNotifyCloseScreen output = new RptNotifyCloseScreen();
			// The CopyTo flag is false because data flows out of the message-library object.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(false, paramArray, input, output);

			// The result is handed back without further checks.
			return output;
		}
		#endregion
	}
}
