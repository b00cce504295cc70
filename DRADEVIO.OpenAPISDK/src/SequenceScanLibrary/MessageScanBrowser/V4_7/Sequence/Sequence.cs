/*
 * Adapts the SDK interface's scan-browser operations to the MessageScanBrowser 4.7 library held in
 * m_Main. Each public method follows the same steps: convert the SDK request into a library
 * request, stamp it with the function version from m_Main's device communication setting, call the
 * matching m_Main method, and fold the returned library status into a fresh StatusInfo through
 * AddErrorInfo. That StatusInfo starts as "1", the only value the callers treat as success.
 * Confirm and GetDeviceInfo also convert the library response into their out parameter. They do
 * this only if the status is still "1" after AddErrorInfo.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert;
using CloseApplicationParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CloseApplicationParameter;
using ConfirmParameter = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.ConfirmParameter;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Sequence
{
	/// <summary>
	/// クラス名 : Sequence
	/// 機能概要 : メッセージスキャン対応機能処理メソッドクラス
	/// 備考     : なし
	/// </summary>
	internal class Sequence : SequenceManager
	{
		/// <summary>
		/// HTTP通信メインクラス
		/// </summary>
		private MessageScanBrowser4_7Library.MainControlManager m_Main;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		///<param name="main">HTTPメインクラス</param>
		/// <remarks>モジュールの初期化を行います</remarks>
		public Sequence(MessageScanBrowser4_7Library.MainControlManager main)
		{
			// Every library call in this class goes through this instance.
			this.m_Main = main;
		}


		/// <summary>
		/// メソッド名 : AddErrorInfo
		/// 機能概要 : エラー情報を設定する
		/// 引数     : messageStatusInfo    [IN]  : sdkIF(MessageScanBrowser4.7Library)のエラー情報
		/// 引数     : sequenceStatusInfo   [OUT] : sdkIF(SequenceScanLibrary)のエラー情報
		/// 戻り値   : なし
		/// </summary>
		private void AddErrorInfo(MessageScanBrowser4_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
		{
			// GetType().Name gives the runtime type, so a trace from a subclass names the subclass
			// rather than Sequence.
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// A null library status leaves the caller's status unchanged, so callers treat a null
			// like success.
			if(messageStatusInfo != null)
			{
				// For "1" nothing is copied at all, not even errors that may be listed alongside
				// it.
				if(messageStatusInfo.TotalStatus != "1")
				{
					// The caller's status is overwritten before the list checks, so the failure
					// value is kept whatever the error list holds.
					sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
					if(messageStatusInfo.ErrorInfoList != null)
					{
						// A failing status with no error list still sets the caller's status
						// but adds no error entries.
						if(messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
						{
							sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
						
							// The list is created only when there are errors to add; an existing
							// list is appended to, not replaced.
							if(sequenceStatusInfo.ErrorInfoList == null)
							{
								sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
							}

							// Each library error is copied into an SDK-side StatusErrorInfo one at
							// a time, keeping the library's order.
							foreach(MessageScanBrowser4_7Library.IF.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
							{
								object input = error;
								object output = new StatusErrorInfo();
								// AToB fills output through ref. An entry it reports as not copied
								// is dropped without notice, so the result can hold fewer errors
								// than the library returned.
								if(new CopyValue().AToB(input, ref output))
								{
									// A clone of the filled object is stored, not the object that
									// AToB wrote into.
									StatusErrorInfo t = ((StatusErrorInfo)output).Clone();
									sequenceStatusInfo.ErrorInfoList.Add(t);
								}
							}
						}
					}
				}
			}
		}

		#region シーケンス処理

		/// <summary>
		/// メソッド名 : Confirm
		/// 機能概要 : Confirmを実行する。
		/// 引数     : reqConfirm  [IN]  : SDK IF層 認証要求パラメータ
		/// 引数     : resConfirm  [OUT] : SDK IF層 認証応答パラメータ
		/// 戻り値   : ステータス
		/// </summary>
		public override StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// The 4.7 ConfirmParameter named in the using aliases builds the library request from
			// the SDK request.
			MessageScanBrowser4_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);

			// The version is set after conversion, so the value sent is always the one from the
			// device communication setting.
			appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;


			// An empty response is passed by ref so the library call can fill it.
			MessageScanBrowser4_7Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageScanBrowser4_7Library.IF.AppResExtConfirmNS.AppResExtConfirm();
			StatusInfo statusResult = new StatusInfo();
			// Starting at "1" means the result reports success unless AddErrorInfo sees a library
			// status other than "1".
			statusResult.TotalStatus = "1";

			// The library call fills appResExtConfirm and returns its own status, which feeds
			// straight into AddErrorInfo.
			AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusResult);

			// For example, if the library returns a status other than "1", statusResult takes that
			// value, the branch is skipped, and resConfirm keeps whatever the caller passed in.
			if(statusResult.TotalStatus.Equals("1"))
			{
				resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
			}

			return statusResult;
		}

		/// <summary>
		/// メソッド名 : GetDeviceInfo
		/// 機能概要 : GetDeviceInfoを実行する。
		/// 引数     : deviceInfo  [OUT] : SDK IF層 装置情報
		/// 戻り値   : ステータス
		/// </summary>
		public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// No SDK request exists for this operation, so the library request carries only the
			// function version set next.
			MessageScanBrowser4_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGetDeviceInfo = new MessageScanBrowser4_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

			reqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			MessageScanBrowser4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGetDeviceInfo = new MessageScanBrowser4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
			StatusInfo statusResult = new StatusInfo();
			statusResult.TotalStatus = "1";

			AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo), ref statusResult);

			// As in Confirm, deviceInfo is replaced only on success and is otherwise left as the
			// caller gave it.
			if(statusResult.TotalStatus.Equals("1"))
			{
				deviceInfo = DeviceInfoParameter.ToResSdkIF(resGetDeviceInfo);
			}

			return statusResult;
		}

		/// <summary>
		/// メソッド名 : ChangeScreen
		/// 機能概要 : ChangeScreenを実行する。
		/// 引数     : reqChangeScreen  [IN]  : SDK IF層 画面遷移要求パラメータ
		/// 戻り値   : ステータス
		/// </summary>
		public override StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			// ChangeScreen, CloseApplication, SetJobReceiptState and StartJob repeat the Confirm
			// steps without a response conversion.
			MessageScanBrowser4_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

			appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			MessageScanBrowser4_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessageScanBrowser4_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
			StatusInfo statusResult = new StatusInfo();
			statusResult.TotalStatus = "1";

			AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusResult);

			// The filled library response is discarded; only the status reaches the caller.
			return statusResult;
		}

		/// <summary>
		/// メソッド名 : CloseApplication
		/// 機能概要 : CloseApplicationを実行する。
		/// 引数     : reqCloseApplication  [IN]  : SDK IF層 アプリケーション終了要求パラメータ
		/// 戻り値   : ステータス
		/// </summary>
		public override StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			MessageScanBrowser4_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);

			appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			MessageScanBrowser4_7Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new MessageScanBrowser4_7Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
			StatusInfo statusResult = new StatusInfo();
			statusResult.TotalStatus = "1";

			// As with ChangeScreen, the library response is not passed back, and the caller sees
			// only the status.
			AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref statusResult);

			return statusResult;
		}

		/// <summary>
		/// メソッド名 : SetJobReceiptState
		/// 機能概要 : SetJobReceiptStateを実行する。
		/// 引数     : reqSetJobReceiptState  [IN]  : SDK IF層 ジョブ委譲受取状態要求パラメータ
		/// 戻り値   : ステータス
		/// </summary>
		public override StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			MessageScanBrowser4_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

			appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			MessageScanBrowser4_7Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new MessageScanBrowser4_7Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
			StatusInfo statusResult = new StatusInfo();
			statusResult.TotalStatus = "1";

			// The library status alone decides the result; the response object filled here is
			// never read.
			AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusResult);

			return statusResult;
		}

		/// <summary>
		/// メソッド名 : StartJob
		/// 機能概要 : StartJobを実行する。
		/// 引数     : reqStartJob  [IN]  : SDK IF層 ジョブ開始要求パラメータ
		/// 戻り値   : ステータス
		/// </summary>
		public override StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
		{
			SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

			MessageScanBrowser4_7Library.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = StartJobParameter.ToReqMessage(reqStartJob);

			appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			MessageScanBrowser4_7Library.IF.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob = new MessageScanBrowser4_7Library.IF.AppResExtStartJobNS.AppResExtStartJob();
			StatusInfo statusResult = new StatusInfo();
			statusResult.TotalStatus = "1";

			// Failure details reach the caller only through the error list that AddErrorInfo
			// builds in statusResult.
			AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref statusResult);

			return statusResult;
		}
		#endregion
	}
}
