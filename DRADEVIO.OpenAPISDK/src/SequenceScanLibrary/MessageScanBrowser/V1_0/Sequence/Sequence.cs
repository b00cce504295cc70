/*
 * Adapts SDK browser-sequence calls to the version 1.0 message layer held in m_Main. Each public
 * method builds a message-layer request, sets its function version from m_Main's device
 * communication settings and sends it through the matching m_Main call. It then folds the returned
 * message status into a new sequence-layer StatusInfo through AddErrorInfo. Every method starts
 * that status at "1" and AddErrorInfo changes it only on error, so "1" works as the success value.
 * Only Confirm and GetDeviceInfo convert the message response back, and only while the status is
 * still "1"; the other four return the status alone.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.MainControlManager;
    /// <summary>
    /// sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MainControlManagerクラス
        /// </summary>
        private MessageScanBrowser1_0Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Sequence(MessageScanBrowser1_0Library.MainControlManager main)
        {
            // Every public method dereferences this object to read the function version and to
            // send its request, so a null main is not caught here and only fails at the first
            // call.
            m_Main = main;
        }

        /// <summary>
        /// エラー情報をセットする
        /// </summary>
        /// <param name="messageStatusInfo">メッセージレイヤのステータス情報</param>
        /// <param name="sequenceStatusInfo">シーケンスレイヤのステータス情報</param>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // GetType() gives the runtime type, so a subclass would log its own class name with
            // the method name.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // メッセージレイヤからエラーが通知された
            if ((messageStatusInfo != null)
                && messageStatusInfo.TotalStatus != "1")
            {
                // Reached only when the message layer returned a non-null status whose TotalStatus
                // is not "1". A null status leaves sequenceStatusInfo as the caller set it, which
                // the callers then read as success. Any other total status value is copied over
                // the caller's "1", which makes the caller's later success test fail.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when missing, so entries are appended after any already
                // present rather than replacing them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // This braceless if governs the whole foreach. A null list or null StatusErrorInfo
                // array still leaves the copied TotalStatus and a non-null, empty ErrorInfoList.
                if (messageStatusInfo.ErrorInfoList != null
                    && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (StatusErrorInfo info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both values are held as object because AToB receives the target by ref, and
                    // a ref argument must match the parameter's declared type exactly.
                    object status = info;
                    object obj = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // When AToB returns false, that entry is dropped without notice, so the
                    // sequence error list can be shorter than the message layer's. TotalStatus
                    // already records the failure either way.
                    if (new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.CopyValue().AToB(status, ref obj) == true)
                    {
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo cast = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)obj;
                        // The cast restores the sequence-layer type, and the list receives the
                        // clone rather than the converted object itself.
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo clone = cast.Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(clone);
                    }
                }
            }
        }

        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">Request parameter</param>
        /// <param name="resConfirm">Response parameter</param>
        /// <returns>StatusInfo</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Confirm is the only method here that both converts its request and converts the
            // response back.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtConfirm reqParam = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is set after conversion, so the value from m_Main's settings replaces
            // whatever ToReqMessage left in this field.
            reqParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Starts empty; m_Main fills it through the ref argument.
            AppResExtConfirm resParam = new AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // The starting "1" stays only if AddErrorInfo finds no error in the message status.
            statusInfo.TotalStatus = "1";

            // The status returned by m_Main is passed straight to AddErrorInfo, which may change
            // statusInfo through ref.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqParam, ref resParam), ref statusInfo);

            // On any error resConfirm is not assigned and keeps whatever value the caller passed
            // in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.ConfirmParameter.ToResSdkIF(resParam);
            }

            // Callers must check TotalStatus before trusting resConfirm, because both outcomes
            // return normally.
            return statusInfo;
        }

        /// <summary>
        /// Get Device Info
        /// </summary>
        /// <param name="deviceInfo">Device Info</param>
        /// <returns>StatusInfo</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // There is no request argument to convert, so the only field set on the request is the
            // function version.
            AppReqExtGetDeviceInfo reqParam = new AppReqExtGetDeviceInfo();
            reqParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resParam = new AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqParam, ref resParam), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on success; on error it keeps the caller's value.
                deviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.DeviceInfoParameter.ToResSdkIF(resParam);
            }

            return statusInfo;
        }

        /// <summary>
        /// Change Screen
        /// </summary>
        /// <param name="reqChangeScreen">Request parameter</param>
        /// <returns>StatusInfo</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same request preparation as Confirm, using the ChangeScreen converter.
            AppReqExtChangeScreen reqParam = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen resParam = new AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // resParam is filled by m_Main but never converted or returned, so the caller receives
            // only the status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqParam, ref resParam), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Close Application
        /// </summary>
        /// <param name="reqCloseApplication">Request parameter</param>
        /// <returns>StatusInfo</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same request preparation as Confirm, using the CloseApplication converter.
            AppReqExtCloseApplication reqParam = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtCloseApplication resParam = new AppResExtCloseApplication();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Only the status reaches the caller; the filled resParam is discarded when the method
            // returns.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqParam, ref resParam), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Set Job Receipt State
        /// </summary>
        /// <param name="reqSetJobReceiptState">Request parameter</param>
        /// <returns>StatusInfo</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same request preparation as Confirm, using the SetJobReceiptState converter.
            AppReqExtSetJobReceiptState reqParam = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtSetJobReceiptState resParam = new AppResExtSetJobReceiptState();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Only the status reaches the caller; the filled resParam is discarded when the method
            // returns.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqParam, ref resParam), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Start Job
        /// </summary>
        /// <param name="reqStartJob">Request parameter</param>
        /// <returns>StatusInfo</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same request preparation as Confirm, using the StartJob converter.
            AppReqExtStartJob reqParam = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            reqParam.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtStartJob resParam = new AppResExtStartJob();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Only the status reaches the caller; the filled resParam is discarded when the method
            // returns.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqParam, ref resParam), ref statusInfo);

            return statusInfo;
        }
    }
}
