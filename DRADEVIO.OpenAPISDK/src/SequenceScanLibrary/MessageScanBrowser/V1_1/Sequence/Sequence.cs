/*
 * Implements the scan sequence operations on top of a MessageScanBrowser 1.1 main control manager.
 * Each public operation converts the SDK-side request into a message request (or builds an empty
 * one), sets the function version from the manager's communication settings, sends it through the
 * manager, and merges the returned message status into a fresh SDK-side status with AddErrorInfo.
 * Only Confirm and GetDeviceInfo pass response data back to the caller, and only while that status
 * is still "1". The manager given to the constructor is the one piece of state every operation
 * shares.
 */
using System.Reflection;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library;
// 要求メッセージ・応答パラメータ
using ReqMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF;
using ResMsg = DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF;
// スキャンシーケンス用のパラメータクラスの名前空間
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.MainControlManager;
	/// <summary>
	/// スキャンシーケンス（MessageScanBrowser V1.1）
	/// </summary>
	internal class Sequence : SequenceManager
	{
		/// <summary>
		/// MainControlManagerクラスのインスタンス
		/// </summary>
		private MessageScanBrowser1_1Library.MainControlManager m_Main;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="main">MainControlManager</param>
		public Sequence(MessageScanBrowser1_1Library.MainControlManager main)
		{
			// Kept for the object's lifetime; every operation reads FunctionVersion from it and
			// sends its request through it, so it must refer to a usable manager before any
			// override is called.
			m_Main = main;
		}
		
		/// <summary>
		/// エラー情報セット
		/// </summary>
		/// <param name="messageStatusInfo">エラー情報（MessageScanBrowser）</param>
		/// <param name="sequenceStatusInfo">エラー情報（Sequence）</param>
		private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
		{
			// Logs the class and method name with the logging info inherited from the base class;
			// the same trace opens each method except the constructor.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// A null status, or one already at "1", leaves the sequence status untouched, so a
			// caller that preset "1" keeps it. Any other value is copied below: a message status
			// of "2" makes the result's TotalStatus "2".
			if (messageStatusInfo == null || messageStatusInfo.TotalStatus == "1")
				return;
			
			// 総合ステータスをセット
			sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
			// The error entries are only copied over when the status carries a non-null error
			// list with a non-null entry array.
			if (messageStatusInfo.ErrorInfoList == null)
				return;
			// TotalStatus is already copied by now, so a failing status with no error list or no
			// entry array still reaches the caller as a failure, just with no entries.
			if (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
				return;
			// エラー情報リストをセット
			if (sequenceStatusInfo.ErrorInfoList == null)
				sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
			
			// Entries are appended in the message list's order; the sequence list is created above
			// only when absent, so entries already in it are kept.
			foreach (DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.StatusInfoNS.StatusErrorInfo messageStausErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
			{
				// **********
				//  ディープコピー
				// ----------
				object souceObj = messageStausErrorInfo;
				// A new sequence-side entry is made for each message entry as the copy target,
				// because the two StatusErrorInfo types are distinct classes from different
				// libraries.
				object destObj = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
				
				// AToB fills destObj from the message entry through the ref parameter; when it
				// returns false the entry is skipped and never reaches the list.
				if (new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.CopyValue().AToB(souceObj, ref destObj))
				{
					// The list receives a Clone of the filled object rather than destObj itself.
					DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo cloneDestObj = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)destObj).Clone();
					sequenceStatusInfo.ErrorInfoList.Add(cloneDestObj);
				}
				// **********
			}
		}
		
		/// <summary>
		/// 確認取得
		/// </summary>
		/// <param name="reqConfirm">要求メッセージ</param>
		/// <param name="resConfirm">応答メッセージ</param>
		/// <returns>エラー情報</returns>
		public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
		{
			// Confirm is one of the two operations that return data: the SDK request is converted
			// in, and the response is converted out into resConfirm.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// メッセージ変換
			ReqMsg::AppReqExtConfirmNS.AppReqExtConfirm reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
			// 機能バージョンをセット
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ResMsg::AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();
			
			// MessageScanBrowserをアクセス
			StatusInfo statusInfo = new StatusInfo();
			// Preset to "1" so that, when the manager returns a null status or one at "1",
			// AddErrorInfo leaves it there and the response is treated as usable.
			statusInfo.TotalStatus = "1";
			// The manager fills resMessage through the ref argument, and its returned status is
			// merged into statusInfo; the check below reads that merged value, so this call must
			// come first.
			AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
			
			// Only a status still at "1" converts resMessage; otherwise resConfirm keeps whatever
			// the caller passed in, and the errors travel in the returned status.
			if (statusInfo.TotalStatus.Equals("1"))
			{
				// メッセージ変換
				resConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.ConfirmParameter.ToResSdkIF(resMessage);
			}
			
			// The returned status, not resConfirm, is what tells a caller whether the conversion
			// above ran.
			return statusInfo;
		}
		
		/// <summary>
		/// デバイス情報取得
		/// </summary>
		/// <param name="deviceInfo">要求メッセージ</param>
		/// <returns>エラー情報</returns>
		public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
		{
			// Unlike the other operations, there is no SDK request to convert: an empty message
			// request is built, and only its function version is set.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ReqMsg::AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
			// 機能バージョンをセット
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ResMsg::AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
			
			// MessageScanBrowserをアクセス
			StatusInfo statusInfo = new StatusInfo();
			statusInfo.TotalStatus = "1";
			// Same flow as Confirm: the preset "1" survives unless the manager reports some other
			// status.
			AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
			
			// deviceInfo is replaced by a newly converted object only on "1"; otherwise the
			// caller's object is left as it was passed.
			if (statusInfo.TotalStatus.Equals("1"))
			{
				// メッセージ変換
				deviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
			}
			
			return statusInfo;
		}
		
		/// <summary>
		/// 遷移指示
		/// </summary>
		/// <param name="reqChangeScreen">要求メッセージ</param>
		/// <returns>エラー情報</returns>
		public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
		{
			// ChangeScreen sends a converted request and never reads the response message after
			// the call; the caller gets only the merged status.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// メッセージ変換
			ReqMsg::AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
			// 機能バージョンをセット
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ResMsg::AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
			
			
			// MessageScanBrowserをアクセス
			StatusInfo statusInfo = new StatusInfo();
			statusInfo.TotalStatus = "1";
			AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);
			// A null or "1" status from the manager makes this return "1" with no error list.
			return statusInfo;
		}
		
		/// <summary>
		/// 終了要求
		/// </summary>
		/// <param name="reqCloseApplication">要求メッセージ</param>
		/// <returns>エラー情報</returns>
		public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
		{
			// Same request-only shape as ChangeScreen, using the close-application converter;
			// nothing from the response reaches the caller.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// メッセージ変換
			ReqMsg::AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
			// 機能バージョンをセット
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ResMsg::AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
			
			
			// MessageScanBrowserをアクセス
			StatusInfo statusInfo = new StatusInfo();
			statusInfo.TotalStatus = "1";
			AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);
			return statusInfo;
		}
		
		/// <summary>
		/// 受付状態更新
		/// </summary>
		/// <param name="reqSetJobReceiptState">要求メッセージ</param>
		/// <returns>エラー情報</returns>
		public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
		{
			// Request-only: the converted job-receipt-state request is given the function version
			// and sent, and only the status comes back.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// メッセージ変換
			ReqMsg::AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
			// 機能バージョンをセット
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ResMsg::AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
			
			
			// MessageScanBrowserをアクセス
			StatusInfo statusInfo = new StatusInfo();
			statusInfo.TotalStatus = "1";
			AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);
			return statusInfo;
		}
		
		/// <summary>
		/// スキャン開始
		/// </summary>
		/// <param name="reqStartJob">要求メッセージ</param>
		/// <returns>エラー情報</returns>
		public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
		{
			// Request-only like the previous three operations, using the start-job converter.
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
			
			// メッセージ変換
			ReqMsg::AppReqExtStartJobNS.AppReqExtStartJob reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert.StartJobParameter.ToReqMessage(reqStartJob);
			// 機能バージョンをセット
			reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			
			// アプリ依存共通シーケンスのメッセージクラスを作成
			ResMsg::AppResExtStartJobNS.AppResExtStartJob resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppResExtStartJobNS.AppResExtStartJob();
			
			
			// MessageScanBrowserをアクセス
			StatusInfo statusInfo = new StatusInfo();
			statusInfo.TotalStatus = "1";
			AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);
			// The status returned here is the only result of starting the job on this path.
			return statusInfo;
		}
	}
}
