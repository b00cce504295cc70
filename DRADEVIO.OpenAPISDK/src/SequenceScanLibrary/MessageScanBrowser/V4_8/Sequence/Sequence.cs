/*
 * Runs the scan-browser sequence operations against the 4.8 message layer. Each SDK request
 * becomes a device message, goes through the MainControlManager given at construction, and the
 * returned message status is folded into an SDK StatusInfo. Every public operation takes the same
 * steps: trace the call, convert or build the request, stamp it with the configured function
 * version, send it with a fresh response object, then merge the status through AddErrorInfo.
 * Status "1" counts as success: each operation starts from "1", and AddErrorInfo replaces it only
 * with a non-"1" device status. Confirm and GetDeviceInfo also convert the device response into
 * their ref output, but only while the status is still "1"; the other four operations return the
 * status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.AppResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.MainControlManager;
    /// <summary>
    /// シーケンス実行クラス
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Channel to the device message layer; every operation reads its function version setting
        /// from it and sends its request through it.
        /// </summary>
        private MainControlManager m_Main;

        #region Constructor/Destructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence(MainControlManager main)
        {
            // Must be non-null, because every operation dereferences it both to read the function
            // version and to send the message.
            this.m_Main = main;
        }
        #endregion

        #region Method
        /// <summary>
        /// 各メッセージステータスクラス→シーケンスステータスクラスのerrorInfoを生成する
        /// </summary>
        private void AddErrorInfo(MessageScanBrowser4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Writes a trace entry naming the concrete class and this method; the same line opens
            // every method here.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A device status other than "1" is always passed on, even when no error list comes with it.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1") {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            // Error entries are merged only when the status is a failure and both the list and its
            // inner StatusErrorInfo array are present.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null) {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when needed, so entries already on the status are kept
                // and the new ones are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null) {
                    sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageScanBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes its target by ref as object, so both sides are held in object
                    // variables and a fresh sequence-side entry is made for each message entry.
                    object obj1 = statusErrorInfo;
                    object obj2 = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue copyValue = new CopyValue();
                    // An entry whose copy reports false is skipped, and nothing records that it
                    // was dropped.
                    if (copyValue.AToB(obj1, ref obj2))
                    {
                        // The entry added is the result of Clone(), not the working object obj2.
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceStatusErrorInfo = ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)obj2).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                    }
                }
            }
            // When the message status is null or "1", the sequence status is left exactly as the
            // caller set it.
            return;
        }

        /// <summary>
        /// シーケンス実行確認
        /// </summary>
        /// <param name="reqConfirm">確認要求</param>
        /// <param name="resConfirm">確認応答</param>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The version is stamped after conversion, so the configured value always replaces
            // whatever the conversion put in FunctionVersion.
            AppReqExtConfirm messageReqConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            messageReqConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // An empty response object is passed by ref so the message layer can fill it in.
            MessageScanBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm messageResConfirm = new MessageScanBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";   // 成功初期化
            // The device call runs inside the argument list; its returned status is merged at
            // once, and a null return leaves TotalStatus at "1".
            AddErrorInfo(this.m_Main.AppReqExtConfirm(messageReqConfirm, ref messageResConfirm), ref StatusInfo);
            // The response is converted only on success. On failure resConfirm keeps the value the
            // caller passed in; for example, a device status of "2" with no error list returns
            // TotalStatus "2" and a null ErrorInfoList.
            if (StatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(messageResConfirm);
            }
            return StatusInfo;
        }

        /// <summary>
        /// シーケンス実行機能・機種情報取得要求
        /// </summary>
        /// <param name="deviceInfo">応答先機種情報</param>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Device info needs no request conversion, so only the function version is set on a
            // freshly built message.
            AppReqExtGetDeviceInfo messageReqGetDeviceInfo = new AppReqExtGetDeviceInfo();
            messageReqGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfo messageResGetDeviceInfo = new AppResExtGetDeviceInfo();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";   // 成功初期化
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(messageReqGetDeviceInfo, ref messageResGetDeviceInfo), ref StatusInfo);
            // deviceInfo is overwritten only on success, and left as the caller passed it
            // otherwise.
            if (StatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(messageResGetDeviceInfo);
            }
            return StatusInfo;
        }

        /// <summary>
        /// シーケンス実行機能・画面遷移要求
        /// </summary>
        /// <param name="reqChangeScreen">画面遷移要求</param>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtChangeScreen messageReqChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            messageReqChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen messageResChangeScreen = new MessageScanBrowser4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";   // 成功初期化
            // The filled response object is not read after the call, so only the merged status
            // reaches the caller.
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(messageReqChangeScreen, ref messageResChangeScreen), ref StatusInfo);
            return StatusInfo;
        }

        /// <summary>
        /// シーケンス実行機能・アプリケーション終了要求
        /// </summary>
        /// <param name="reqCloseApplication">アプリケーション終了要求</param>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtCloseApplication messageReqCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            messageReqCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                   
            MessageScanBrowser4_8Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication messageResCloseApplication = new MessageScanBrowser4_8Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";   // 成功初期化
            AddErrorInfo(this.m_Main.AppReqExtCloseApplication(messageReqCloseApplication, ref messageResCloseApplication), ref StatusInfo);
            // Like ChangeScreen, the response is discarded and only the status is returned.
            return StatusInfo;
        }

        /// <summary>
        /// シーケンス実行機能・ジョブ受付状態変更要求
        /// </summary>
        /// <param name="reqSetJobReceiptState">ジョブ受付状態変更要求</param>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtSetJobReceiptState messageReqSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            messageReqSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanBrowser4_8Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState messageResSetJobReceiptState = new MessageScanBrowser4_8Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";   // 成功初期化
            AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(messageReqSetJobReceiptState, ref messageResSetJobReceiptState), ref StatusInfo);
            // The response is discarded and only the merged status is returned.
            return StatusInfo;
        }

        /// <summary>
        /// シーケンス実行機能・ジョブ開始要求
        /// </summary>
        /// <param name="reqStartJob">ジョブ開始要求</param>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtStartJob messageReqStartJob = StartJobParameter.ToReqMessage(reqStartJob);
            messageReqStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                   
            MessageScanBrowser4_8Library.IF.AppResExtStartJobNS.AppResExtStartJob messageResStartJob = new MessageScanBrowser4_8Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            StatusInfo.TotalStatus = "1";   // 成功初期化
            // The response is discarded and only the merged status is returned; the caller must
            // read TotalStatus to learn whether the job was accepted.
            AddErrorInfo(this.m_Main.AppReqExtStartJob(messageReqStartJob, ref messageResStartJob), ref StatusInfo);
            return StatusInfo;
        }
        #endregion Method
    }
}
