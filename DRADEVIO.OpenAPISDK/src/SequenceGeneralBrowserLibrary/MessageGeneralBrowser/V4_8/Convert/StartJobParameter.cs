/*
 * Builds the message-library AppReqExtStartJob from the SDK-internal ReqStartJob. It runs in the
 * outgoing direction only. One static method names ten member pairs and lets CopyValue.CopyTo fill
 * a fresh target, and the private constructor keeps the class from being instantiated.
 */
using System;
using FieldNameIndexNS = DRADEVIO.PublicPackage.Utility.FieldNameIndexNS;
using FunctionNameIndexNS = DRADEVIO.PublicPackage.Utility.FunctionNameIndexNS;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
	/// <summary>
	/// ジョブ開始要求メソッドを変換する
	/// </summary>
	internal class StartJobParameter {
		/// <summary>
		/// There is no public constructor, so ToReqMessage is the only entry point.
		/// </summary>
		private StartJobParameter() {
		}
		
		#region StartJobParameter の静的メンバ
		/// <summary>
		/// SequenceGeneralBrowser-SDK内部のオブジェクトから、SDKから返却するメッセージを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>返却メッセージとして使用するオブジェクト</returns>
		public static AppReqExtStartJob ToReqMessage(ReqStartJob input) {
			string[,] paramArray;
			// Ten pairs cover the job type and every per-job setting group (print, scan, control
			// file, image transfer protocol, box) plus Preview. The first column is on
			// AppReqExtStartJob, the target, and the second on ReqStartJob. A setting group added
			// to ReqStartJob needs a row here to be named to CopyTo.
			paramArray = new string[10, 2] { 
				{"AppReqExtStartJob.ApplicationRegistration" , "ReqStartJob.ApplicationRegistration"},
				{"AppReqExtStartJob.Session" , "ReqStartJob.Session"},
				{"AppReqExtStartJob.User" , "ReqStartJob.User"},
				{"AppReqExtStartJob.StartJobType" , "ReqStartJob.StartJobType"},
				{"AppReqExtStartJob.PrintSetting" , "ReqStartJob.PrintSetting"},
				{"AppReqExtStartJob.ScanSetting" , "ReqStartJob.ScanSetting"},
				{"AppReqExtStartJob.ControlFileSetting" , "ReqStartJob.ControlFileSetting"},
				{"AppReqExtStartJob.ImageTransferProtocolSetting" , "ReqStartJob.ImageTransferProtocolSetting"},
				{"AppReqExtStartJob.BoxSetting" , "ReqStartJob.BoxSetting"},
				{"AppReqExtStartJob.Preview" , "ReqStartJob.Preview"},
			};

			// A new AppReqExtStartJob is created on each call.
			AppReqExtStartJob output = new AppReqExtStartJob();
			// The CopyTo flag is true because the message-library object is the one being filled.
			CopyValue copyValueObj = new CopyValue();

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

			// Returns the message as CopyTo left it; this method does no validation.
			return output;
		}
		#endregion
	}
}
