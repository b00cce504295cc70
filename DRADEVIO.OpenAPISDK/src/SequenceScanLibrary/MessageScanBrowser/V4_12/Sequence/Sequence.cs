/*
 * Adapts SDK-layer sequence calls to the version 4.12 message library. Each of the seven overrides
 * builds a message request (converted from the SDK request, or empty in GetDeviceInfo), sets its
 * FunctionVersion from the main object's device communication setting, calls the matching
 * AppReqExt method on the stored main object, and passes the returned message status to
 * AddErrorInfo, which merges it into a fresh sequence status preset to "1". Only Confirm and
 * GetDeviceInfo convert the message response back into their ref parameter, and only while that
 * status is still "1"; the other five return the status alone.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using MessageScanBrowserLibrary4_12API = DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.MainControlManager;
using StatusInfoNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.StatusInfoNS;

using AppReqExtConfirmNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtConfirmNS;
using AppResExtConfirmNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtConfirmNS;
using AppReqExtGetDeviceInfoNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtGetDeviceInfoNS;
using AppResExtGetDeviceInfoNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtGetDeviceInfoNS;
using AppReqExtChangeScreenNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtChangeScreenNS;
using AppResExtChangeScreenNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtChangeScreenNS;
using AppReqExtCloseApplicationNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtCloseApplicationNS;
using AppResExtCloseApplicationNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtCloseApplicationNS;
using AppReqExtSetJobReceiptStateNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS;
using AppResExtSetJobReceiptStateNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtSetJobReceiptStateNS;
using AppReqExtStartJobNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtStartJobNS;
using AppResExtStartJobNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtStartJobNS;
using AppReqExtStartStopPollingNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtStartStopPollingNS;
using AppResExtStartStopPollingNS =
    DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppResExtStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Sequence
{
    /// <summary>
    /// Overrides the SequenceManager operations for the 4.12 message library; the only field it
    /// declares is the main object, and each call builds its request, response and status locally.
    /// Unqualified StatusInfo here is the SDK-layer status type, while the StatusInfoNS alias names
    /// the message-layer one.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Used by every call both as the message endpoint and as the source of the function
        /// version; it is set once in the constructor and never replaced, so a null passed there
        /// surfaces as a NullReferenceException on the first call.
        /// </summary>
        private MessageScanBrowserLibrary4_12API m_Main;

        public Sequence(MessageScanBrowserLibrary4_12API main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Merges a message-layer status into the sequence status. Nothing changes when the message
        /// status is null or reports "1", so the caller's preset "1" then stands as success; error
        /// entries are copied only when an error list is present.
        /// </summary>
        private void AddErrorInfo(StatusInfoNS.StatusInfo messageStatusInfo,
            ref StatusInfo sequenceStatusInfo)
        {
        // Trace text uses the runtime type name and the reflected method name, so a derived class
        // would log its own name; the same two lines open every method here.
        string method = "Call " + this.GetType().Name + "." +
            System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            // Messageの戻り値がSuccess以外のとき
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // The failed status is copied even without an error list, so a failure with no
                // entries still reaches the caller as a TotalStatus other than "1".
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            // Example: a message TotalStatus of "2" with two entries, and a sequence status still
            // at "1" with no list, ends as TotalStatus "2" with a new list holding two cloned
            // entries, assuming both convert.
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1")
                && (messageStatusInfo.ErrorInfoList != null)
                && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {
                // Sequenceの戻り値にキャストして返す
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when missing, so entries already on the sequence status
                // are kept and the new ones are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList =
                        new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (StatusInfoNS.StatusErrorInfo messageErrorInfo
                    in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // StatusErrorInfoクラスを返す。
                    // MessageのStatusErrorInfoクラス構造とSequenceの
                    // StatusErrorInfoクラス構造は同一なので、
                    // CopyValue.AToB()で構造を生成してから返す。
                    object inputs = messageErrorInfo;
                    // Typed as object because AToB takes its destination by ref object; it is cast
                    // back below, so when AToB returns true it must leave a sequence-layer
                    // StatusErrorInfo here.
                    object outputs = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // A new converter for each entry; nothing is shared between iterations.
                    var operation = new Convert.CopyValue();
                    // An entry whose conversion returns false is skipped without any trace line,
                    // while the failed TotalStatus set above still stands.
                    if (operation.AToB(inputs, ref outputs))
                    {
                        // The list receives a clone, not the object AToB produced.
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo temp =
                            ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)outputs).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(temp);
                    }
                }
            }
        }

        #region SDK I/F
        // Confirmメソッド
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
        string method = "Call " + this.GetType().Name + "." +
            System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            // SDKから受け取った入力パラメータをMessageに渡すパラメータに変換
            AppReqExtConfirmNS.AppReqExtConfirm messageReq =
                Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // An empty response is passed by ref; the message call may fill it or replace the
            // reference, and it is read only if the status stays "1".
            AppResExtConfirmNS.AppResExtConfirm messageRes =
                new AppResExtConfirmNS.AppResExtConfirm();

            // A new status per call, preset to "1" so it reports success unless AddErrorInfo
            // copies in a failure; the message call runs inside the AddErrorInfo argument list, so
            // its status goes straight into the merge.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(messageReq,
                ref messageRes), ref sequenceStatusInfo);

            // On failure resConfirm is left as the caller passed it, so callers must check the
            // returned status before reading it.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Messageから受け取った戻り値をSDKに渡すパラメータに変換。
                resConfirm =
                    Convert.ConfirmParameter.ToResSdkIF(messageRes);
            }

            // The returned status is the local object, carrying any error entries merged from the
            // message layer.
            return sequenceStatusInfo;
        }
        #endregion

        #region 内部IF
        /// <summary>
        /// Fetches device information; there is no SDK request for it, so the message request is
        /// built empty and sent with only its function version set.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            string method = "Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            // No converted fields go into this request, so the function version is the only data
            // set on it before sending.
            AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo messageReq =
                new AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageRes =
                new AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(messageReq, 
                ref messageRes), ref sequenceStatusInfo);

            // deviceInfo is replaced by a freshly converted object only on success; otherwise the
            // caller's reference is left unchanged.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // Messageから受け取った戻り値をSDKに渡すパラメータに変換。
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(messageRes);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Converts and sends a change-screen request and returns only the merged status; the
        /// message response is created, passed by ref and then dropped without being read.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            string method = "Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            AppReqExtChangeScreenNS.AppReqExtChangeScreen messageReq =
                Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Needed only for the ref parameter of the message call; nothing here reads it
            // afterwards.
            AppResExtChangeScreenNS.AppResExtChangeScreen messageRes =
                new AppResExtChangeScreenNS.AppResExtChangeScreen();

            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(messageReq,
                ref messageRes), ref sequenceStatusInfo);

            // Success here means TotalStatus is still "1"; no other result is reported.
            return sequenceStatusInfo;
        }

        /// <summary>
        /// Same flow as ChangeScreen for closing the application: convert, stamp the function
        /// version, send, merge the status; no response data is passed back.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            string method = "Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            AppReqExtCloseApplicationNS.AppReqExtCloseApplication messageReq =
                Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtCloseApplicationNS.AppResExtCloseApplication messageRes =
                new AppResExtCloseApplicationNS.AppResExtCloseApplication();

            // Preset to "1"; with a null or "1" message status this is what the caller sees.
            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            
            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(messageReq,
                ref messageRes), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sends the job receipt state through the SetJobReceiptState converter and message call;
        /// only the status returns to the caller.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            string method = "Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState messageReq =
                Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Filled by the message call but never read here.
            AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState messageRes =
               new AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(messageReq,
                ref messageRes), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Starts a job through the StartJob converter and message call; the response is discarded,
        /// so any job data it carries does not reach the SDK caller through this method.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            string method = "Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            AppReqExtStartJobNS.AppReqExtStartJob messageReq =
               Convert.StartJobParameter.ToReqMessage(reqStartJob);

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtStartJobNS.AppResExtStartJob messageRes =
               new AppResExtStartJobNS.AppResExtStartJob();

            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtStartJob(messageReq, 
                ref messageRes), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        /// <summary>
        /// Sends a start/stop polling request; as with the other request-only calls, the caller
        /// gets just the merged status.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartStopPolling(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            string method = "Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method";
            SDKTrace.Trace(method, m_MFPLogInfo);

            AppReqExtStartStopPollingNS.AppReqExtStartStopPolling messageReq =
                Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);

            // 機能Ver2.2からFunctionVersionにUnitVersionを設定する対応
            messageReq.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Required by the ref parameter and then ignored.
            AppResExtStartStopPollingNS.AppResExtStartStopPolling messageRes =
                new AppResExtStartStopPollingNS.AppResExtStartStopPolling();

            StatusInfo sequenceStatusInfo = new StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            ////////////////////////////////////////////////////
            // Messageの制御_エラー確認
            ////////////////////////////////////////////////////
            this.AddErrorInfo(this.m_Main.AppReqExtStartStopPolling(messageReq,
                ref messageRes), ref sequenceStatusInfo);

            // On failure the caller sees the message layer's TotalStatus, plus the converted error
            // entries when the message status had them.
            return sequenceStatusInfo;
        }
        #endregion //内部IF
    }
}
