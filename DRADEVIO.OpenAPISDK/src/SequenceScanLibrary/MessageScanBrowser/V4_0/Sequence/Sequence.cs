/*
 * Adapts the SDK's general browser calls to the scan browser device message interface, sending
 * every message through one MainControlManager. Each public method traces its call, builds a
 * device request (converted from the SDK request, or empty for GetDeviceInfo) and stamps it with
 * the function version from the manager's communication settings. It then sends the request
 * through the manager and folds the returned device status into a new SDK status that starts at
 * "1". AddErrorInfo is the shared step that carries a non-"1" device status and its error entries
 * across. Confirm and GetDeviceInfo also convert the device response into their ref output, but
 * only while the status is still "1"; the other calls return the status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library;
using SequencePanelLibrary = DRADEVIO.OpenAPISDK.SequencePanelLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.MainControlManager;
    /// <summary>
    /// Sequence実装クラスです。
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor and read by every method, both for the function version and
        /// to send the message, so a null manager fails on the first call.
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        /// <param name="main">MainControlManagerクラスのインスタンス</param>
        public Sequence(MainControlManager main)
            :base()
        {
            m_Main = main;
        }

        /// <summary>
        /// 内部のエラー情報をエラー情報へ変換します。
        /// </summary>
        /// <param name="messageStatusInfo">内部のエラー情報</param>
        /// <param name="sequenceStatusInfo">エラー情報</param>
        private void AddErrorInfo(MessageScanBrowser4_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Copies the device's total status into the caller's status when the device reports
            // a total status other than "1", and its error details when it sends an error list.
            // Otherwise the caller's status is left untouched, so a status the caller set to "1" stays "1".
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null status or a status of "1" skips the whole copy. A missing error list or a null
            // entry array skips only the copy of the entries.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // This is copied before the error list is checked, so the caller sees the failing
                // status even when the device sends no error details.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only when missing, so entries already in the caller's list
                // stay and the device's entries are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageScanBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo entity in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object source = entity;
                    object dest = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // When AToB reports false, the entry is dropped without any error, so the SDK
                    // list can end up with fewer entries than the device sent.
                    if (new Convert.CopyValue().AToB(source, ref dest))
                    {
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo clone = (SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)dest;
                        sequenceStatusInfo.ErrorInfoList.Add(clone.Clone());
                    }
                }
            }
        }
        
        #region メソッド
        /// <summary>
        /// 画面意味付情報の確認を行います。
        /// </summary>
        /// <param name="reqConfirm">確認要求メッセージデータ</param>
        /// <param name="resConfirm">確認応答メッセージデータ</param>
        /// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm( SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK confirm request becomes the device request message, which then gets the
            // function version from the manager's communication settings.
            MessageScanBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm request = Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm result = new MessageScanBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" matters because AddErrorInfo writes only on a non-"1" device status,
            // so a successful reply leaves this value untouched for the check below.
            status.TotalStatus = "1";
            // A null status from the manager counts as success here, because AddErrorInfo skips a
            // null status and status stays "1".
            AddErrorInfo(m_Main.AppReqExtConfirm(request, ref result), ref status);

            // For example, if the device status has TotalStatus "1", AddErrorInfo writes nothing
            // and resConfirm is filled from result. If it returns any other value, that value is
            // copied in and resConfirm keeps whatever the caller passed.
            if (status.TotalStatus.Equals(("1")))
			{
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(result);
			}

			return status;
		}
		
		
		/// <summary>
		/// デバイス情報の取得を行います。
		/// </summary>
        /// <param name="deviceInfo">デバイス情報データ</param>
		/// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Getting device info needs no input from the caller, so the request starts empty
            // instead of being converted.
            MessageScanBrowser4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo request = new MessageScanBrowser4_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo result = new MessageScanBrowser4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(request, ref result), ref status);

            // The success check is the same as in Confirm: only an untouched "1" lets the device
            // response reach the caller.
            if (status.TotalStatus.Equals(("1")))
			{
                // The caller's deviceInfo is replaced only on success; on a failing status it is
                // left as passed in.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(result);
			}

			return status;
		}
		
		
		/// <summary>
		/// 画面遷移を行います。
        /// 本メソッドは、起動しているアプリケーション()をフォーカスします。
		/// </summary>
        /// <param name="reqChangeScreen">画面遷移要求メッセージデータ</param>
		/// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen )
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageScanBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen request = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The manager fills result, but no response data reaches the caller; only the status
            // below reports the outcome.
            MessageScanBrowser4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen result = new MessageScanBrowser4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(request, ref result), ref status);

			return status;
		}
		
		
		/// <summary>
		/// 終了要求を行います。
		/// </summary>
        /// <param name="reqCloseApplication">終了要求メッセージデータ</param>
		/// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageScanBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication request = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
			
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_0Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication result = new MessageScanBrowser4_0Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            // As in ChangeScreen, the reply in result is discarded, and the returned status is the
            // only sign of success or failure.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(request, ref result), ref status);

			return status;
		}
		
		
		/// <summary>
		/// ジョブ受付の状態変更を行います。
		/// </summary>
        /// <param name="reqSetJobReceiptState">ジョブ受付状態変更要求メッセージデータ</param>
		/// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageScanBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState request = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState); 
			
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState result = new MessageScanBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            // A failing device status reaches the caller only through status; there is no ref
            // output to guard.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(request, ref result), ref status);

			return status;
		}
		
		
		/// <summary>
		/// ジョブの実行を行います。
		/// </summary>
        /// <param name="reqStartJob">ジョブ開始要求メッセージデータ</param>
		/// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
		{
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageScanBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob request = Convert.StartJobParameter.ToReqMessage(reqStartJob); 
			
            request.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_0Library.IF.AppResExtStartJobNS.AppResExtStartJob result = new MessageScanBrowser4_0Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";
            // Starting the job follows the same send-and-merge steps, and the status is returned
            // whether or not the device reported an error.
            AddErrorInfo(m_Main.AppReqExtStartJob(request, ref result), ref status);

			return status;
		}
		#endregion //メソッド
    }
}
