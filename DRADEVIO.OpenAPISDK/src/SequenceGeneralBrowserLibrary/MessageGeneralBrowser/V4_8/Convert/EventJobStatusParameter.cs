/*
 * Converts a job-status report from the application-side DevRptExtJobStatus into the SDK-internal
 * RptJobStatus. It runs one way only, from message to SDK. The single static method names five
 * member pairs and has CopyValue.CopyTo fill a new target from the input.
 */
using System;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	/// ジョブ状態通知メソッドを変換する
	/// </summary>
	internal class EventJobStatusParameter
    {
        #region コンストラクタ
        /// <summary>
        /// EventJobStatusParameterクラスをインスタンス化する。
        /// </summary>
		public EventJobStatusParameter() {
		}
        #endregion
		
		#region EventJobStatusParameter の静的メンバ
		/// <summary>
		/// 通知ジョブ状態の機能で、アプリケーション→SDKに通知されたメッセージからSequenceGeneralBrowser-SDK内部のオブジェクトを生成する
		/// </summary>
		/// <param name="input">アプリケーションから通知されたメッセージのオブジェクト</param>
		/// <returns>SequenceGeneralBrowser-SDK内部で使用するオブジェクト</returns>
		public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input) {
			string[,] paramArray;
			// Session, registration, device, user and job information are the only members named.
			// The first column names the DevRptExtJobStatus member and the second the RptJobStatus
			// member it feeds.
			paramArray = new string[5, 2] { 
				{"DevRptExtJobStatus.Session" , "RptJobStatus.Session"},
				{"DevRptExtJobStatus.ApplicationRegistration" , "RptJobStatus.ApplicationRegistration"},
				{"DevRptExtJobStatus.DeviceInformation" , "RptJobStatus.DeviceInformation"},
				{"DevRptExtJobStatus.User" , "RptJobStatus.User"},
				{"DevRptExtJobStatus.JobInformation" , "RptJobStatus.JobInformation"},
			};

			// A new RptJobStatus is created on each call, so no report object is reused.
			RptJobStatus output = new RptJobStatus();
			// The CopyTo flag is false because the message-library object is the source here.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(false, paramArray, input, output);

			// Returns the populated report; no validation happens in this method.
			return output;
		}
		#endregion
	}
}
