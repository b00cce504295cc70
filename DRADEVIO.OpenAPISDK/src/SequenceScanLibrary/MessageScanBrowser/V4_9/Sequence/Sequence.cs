/*
 * Implements the SequenceManager operations for the 4.9 scan browser message layer by forwarding
 * each one to the MainControlManager given to the constructor. Every operation traces the call and
 * converts the SDK request, except GetDeviceInfo, which builds an empty one. It then stamps the
 * function version from m_Main's communication setting, presets the status to "1", sends the
 * request through m_Main and merges the returned status with AddErrorInfo. Confirm and
 * GetDeviceInfo then convert the device response into their ref output while the status is still
 * "1". The other operations return only the status.
 */
using System;
using System.Reflection;
using System.Resources;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using K = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert;
using M = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Carries every request to the device. Its
        /// DeviceCommunicationSetting.FunctionVersionSetting is read on each call, so it must be
        /// set before any operation runs.
        /// </summary>
        private M.MainControlManager  m_Main;

        /// <summary>
        /// The manager is stored without a null check; every operation dereferences it.
        /// </summary>
        public Sequence( M.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// エラー情報の変換を行い、設定する
        /// </summary>
        /// <param name="messageStatusInfo">変換元</param>
        /// <param name="sequenceStatusInfo">変換先</param>
        private void AddErrorInfo(M.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A null status from m_Main changes nothing, so the caller's preset "1" stands and the
            // call counts as a success.
            if (messageStatusInfo != null)
            {
                // "1" is treated as success and leaves the caller's status alone; any other value
                // is copied over it.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    // The total status is overwritten before the error list is checked, so a
                    // failing status with no list reads as a failure to the caller too.
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    // A failing status without an error list or error array still marks the
                    // failure but adds no entries.
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {

                            // The list is created only when there are entries to add, and an
                            // existing list is appended to rather than replaced.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                            }

                            foreach (var inStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                // Both are typed as object because a ref argument must match the
                                // parameter type exactly, and AToB takes the destination by ref.
                                object sourceStatusErrorInfo = inStatusErrorInfo;
                                object destStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                                // Entries that AToB rejects are skipped silently, so the SDK list
                                // can hold fewer entries than the device reported.
                                if (new K.CopyValue().AToB( sourceStatusErrorInfo, ref destStatusErrorInfo))
                                {
                                    // The cast relies on AToB leaving an SDK StatusErrorInfo in
                                    // the destination; the clone is what goes into the list.
                                    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)destStatusErrorInfo).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                                }
                            }
                        }
                    }
                }
            }
        }

        #region SDKで提供しているシーケンスメソッド

        /// <summary>
        /// Sends a confirm request and, on success, replaces resConfirm with the converted device
        /// response; on failure the caller's resConfirm is left as passed in.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm
        (
            // 入力パラメータ
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            // 出力パラメータ
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm
         )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = K.ConfirmParameter.ToReqMessage(reqConfirm);

            //機能バージョン情報を入れる
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm =new M.IF.AppResExtConfirmNS.AppResExtConfirm();

            // Preset to "1" before the call, because the error merge only writes the status when
            // the device reports a failure.
            statusInfo.TotalStatus = "1";

            // m_Main fills appResExtConfirm through the ref and returns the device status, which
            // AddErrorInfo merges straight into statusInfo.
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);
            // For example, if the device returns status "2" with two errors, statusInfo becomes
            // "2" with two entries, this test fails and resConfirm is not touched.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = K.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }

        /// <summary>
        /// Asks the device for its information. The request carries only the function version,
        /// since there is no SDK input to convert.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo
        (
            // 出力パラメータ
            ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo
        )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            
            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new M.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            
            //機能バージョン情報を入れる
            appReqExtGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new M.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // Preset for the same reason as in Confirm: only a failing device status overwrites
            // it.
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on success; after a failure it keeps whatever the
                // caller passed.
                deviceInfo = K.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// Sends a screen change. The response object m_Main fills is not converted or returned, so
        /// the caller learns only the status and any errors.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen
        (
            // 入力パラメータ
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen
        )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = K.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            //機能バージョン情報を入れる
            appReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new M.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            statusInfo.TotalStatus = "1";

            // The device status decides the result; a null status leaves the preset "1" and reads
            // as success.
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Closes the application on the device and returns only the merged status; the filled
        /// response object is dropped.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication
        (
            // 入力パラメータ
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication
        )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = K.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            //機能バージョン情報を入れる
            appReqExtCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new M.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            // Without this preset a successful call would return a status with no TotalStatus,
            // because AddErrorInfo writes only failures.
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Sends the job receipt state to the device; like ChangeScreen it returns the status alone
        /// and discards the response body.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState
        (
            // 入力パラメータ
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState
        )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            
            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = K.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            
            //機能バージョン情報を入れる
            appReqExtSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new M.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            // Preset to success; AddErrorInfo replaces it only when the device reports a different
            // value.
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Starts a job on the device and reports the outcome only through the returned status and
        /// its error list.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob
        (
            // 入力パラメータ
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob
        )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = K.StartJobParameter.ToReqMessage(reqStartJob);

            //機能バージョン情報を入れる
            appReqExtStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob = new M.IF.AppResExtStartJobNS.AppResExtStartJob();

            // Same success preset as the other operations, so a device status of "1" leaves it
            // unchanged.
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(this.m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Starts or stops polling as the converted request says, and returns only the merged
        /// status.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartStopPolling
        (
            // 入力パラメータ
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling
        )
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ステータス情報格納用
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // SDK I/F → MessageScanBrowserSDK内部
            M.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling appReqExtStartStopPolling = K.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);

            //機能バージョン情報を入れる
            appReqExtStartStopPolling.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // I/F MessageScanBrowserSDK内部→SDK I/F
            M.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling appResExtStartStopPolling = new M.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling();

            statusInfo.TotalStatus = "1";

            // Errors the device reports are appended to statusInfo's list, which starts empty for
            // each call.
            this.AddErrorInfo(this.m_Main.AppReqExtStartStopPolling(appReqExtStartStopPolling, ref appResExtStartStopPolling), ref statusInfo);

            return statusInfo;
        }

        #endregion
    }
}
