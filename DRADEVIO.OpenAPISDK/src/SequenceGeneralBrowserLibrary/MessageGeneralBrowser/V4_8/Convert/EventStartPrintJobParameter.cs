/*
 * Converts the print-job start exchange between the message library and the SDK. ToReqSdkIF turns
 * a DevReqExtStartJob into the SDK-internal ReqStartPrintJob, and ToResMessage turns a
 * ResStartPrintJob back into a DevResExtStartJob. The message-side types carry the general
 * StartJob name while the SDK side is print-specific, so the tables spell out each pairing
 * explicitly. Both methods are static, share no state, and delegate the copying to
 * CopyValue.CopyTo.
 */
using System;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    ///印刷ジョブ開始メソッドのメッセージ変換クラス
    /// </summary>
	internal class EventStartPrintJobParameter
	{
        #region コンストラクタ
        /// <summary>
        /// EventStartPrintJobParameterクラスをインスタンス化する。
        /// </summary>
		public EventStartPrintJobParameter() {
		}
        #endregion
		
		#region EventStartPrintJobParameter の静的メンバ
		/// <summary>
        /// 印刷ジョブ開始の機能で、アプリケーション→SDKに通知されたメッセージからSequenceGeneralBrowser-SDK内部のオブジェクトを生成する
		/// </summary>
		/// <param name="input">アプリケーションから通知されたメッセージのオブジェクト</param>
		/// <returns>SequenceGeneralBrowser-SDK内部で使用するオブジェクト</returns>
		public static ReqStartPrintJob ToReqSdkIF(DevReqExtStartJob input) {
			string[,] paramArray;
			// Eight member pairs, the largest request table among the event conversions. Besides
			// the common registration, device, session and user members, it names the print
			// settings, FileName, theSignedForm and FileStream. Each first-column entry is on
			// DevReqExtStartJob and each second-column entry is on ReqStartPrintJob.
			paramArray = new string[8, 2] { 
				{"DevReqExtStartJob.ApplicationRegistration" , "ReqStartPrintJob.ApplicationRegistration"},
				{"DevReqExtStartJob.DeviceInformation" , "ReqStartPrintJob.DeviceInformation"},
				{"DevReqExtStartJob.Session" , "ReqStartPrintJob.Session"},
				{"DevReqExtStartJob.User" , "ReqStartPrintJob.User"},
				{"DevReqExtStartJob.PrintSetting" , "ReqStartPrintJob.PrintSetting"},
				{"DevReqExtStartJob.FileName" , "ReqStartPrintJob.FileName"},
				{"DevReqExtStartJob.theSignedForm" , "ReqStartPrintJob.theSignedForm"},
				{"DevReqExtStartJob.FileStream" , "ReqStartPrintJob.FileStream"},
			};

			// A fresh ReqStartPrintJob is created for each call.
			ReqStartPrintJob output = new ReqStartPrintJob();
			// The CopyTo flag is false because the DevReqExtStartJob is the source.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(false, paramArray, input, output);

			// Returns the SDK request with no further processing.
			return output;
		}

		/// <summary>
        /// 印刷ジョブ開始の機能で、SequenceGeneralBrowser-SDK内部で使用するオブジェクトから、SDKからアプリケーションへ通知用のメッセージのオブジェクトを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>アプリケーションへ通知用のメッセージのオブジェクト</returns>
		public static DevResExtStartJob ToResMessage(ResStartPrintJob input) {
			string[,] paramArray;
			// The reply names only Result and PrintObjectSetting, so those are the only members
			// this table passes to CopyTo.
			paramArray = new string[2, 2] { 
				{"DevResExtStartJob.Result" , "ResStartPrintJob.Result"},
				{"DevResExtStartJob.PrintObjectSetting" , "ResStartPrintJob.PrintObjectSetting"},
			};

			// A new DevResExtStartJob is created as the copy target on every call.
			DevResExtStartJob output = new DevResExtStartJob();
			// The CopyTo flag is true because the message-library reply is the object being
			// filled.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

			// The reply is returned as CopyTo produced it.
			return output;
		}
		#endregion
	}
}
