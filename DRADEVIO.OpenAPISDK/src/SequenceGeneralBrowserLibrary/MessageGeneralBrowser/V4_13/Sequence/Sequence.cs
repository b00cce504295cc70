/*
 * Runs the general-browser operations against the device for this function version by overriding
 * the SequenceManager defaults. Every overridden method follows the same path. It traces the call,
 * converts the SDK request to a device message and stamps FunctionVersion from m_Main's
 * communication setting. It then calls the matching m_Main method with a fresh reply object and
 * folds the returned status into a StatusInfo that starts at "1". Only Confirm copies reply data
 * back to the caller, and only while that status is still "1". StartPrintJob is not overridden, so
 * it still throws the base not-supported exception.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Device connection that sends every message and supplies the function version; the
        /// constructor sets it once and every call shares it.
        /// </summary>
        MessageGeneralBrowser4_13Library.MainControlManager m_Main;
        public Sequence(MessageGeneralBrowser4_13Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Merges one device reply's status and errors into the sequence status. A null reply or a
        /// TotalStatus of "1" leaves the sequence status unchanged.
        /// </summary>
        private void AddErrorInfo(MessageGeneralBrowser4_13Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Example: a reply with TotalStatus "2" and two errors sets the sequence status to "2"
            // and appends two converted errors.
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // The device status overwrites the sequence status, so one failed reply turns the
                // result away from "1", with or without an error list.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((messageStatusInfo.ErrorInfoList == null) || (messageStatusInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    return;
                }
                // The list is created only when there are errors to add; a list that already
                // exists is kept and appended to.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (var item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object source = item;
                    object sinkInstance = new IF.StatusInfoNS.StatusErrorInfo();
                    // Each device error is copied into a new SDK error object. An item for which
                    // AToB returns false is skipped, and TotalStatus is unaffected.
                    if (new Convert.CopyValue().AToB(source, ref sinkInstance))
                    {
                        IF.StatusInfoNS.StatusErrorInfo result = ((IF.StatusInfoNS.StatusErrorInfo)sinkInstance).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(result);
                    }
                }
            }
        }

        #region Call Methods

        /// <summary>
        /// Sends a confirm request and, on success, replaces resConfirm with the converted device
        /// reply; on any other status resConfirm is left as the caller passed it.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // The trace carries the log info set through the base MFPLogInfo property.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageGeneralBrowser4_13Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion comes from the connection setting, not from the caller's request,
            // and because it is set after conversion no copied value can overwrite it.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageGeneralBrowser4_13Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new MessageGeneralBrowser4_13Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts at "1". AddErrorInfo changes it only for a non-null reply status
            // other than "1", so a null status from m_Main counts as success.
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }
        /// <summary>
        /// Changes the device screen. The reply object m_Main fills is never read, so the caller
        /// gets only the merged status.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageGeneralBrowser4_13Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageGeneralBrowser4_13Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new MessageGeneralBrowser4_13Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // The reply is passed by ref so m_Main can fill or replace it.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        /// <summary>
        /// Same pattern as ChangeScreen, for closing the application: only the merged status is
        /// returned.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageGeneralBrowser4_13Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageGeneralBrowser4_13Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage = new MessageGeneralBrowser4_13Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        /// <summary>
        /// Same pattern, for setting the job receipt state; the reply is discarded after the call.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageGeneralBrowser4_13Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageGeneralBrowser4_13Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage = new MessageGeneralBrowser4_13Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        /// <summary>
        /// Same pattern, for starting a job; success is reported only through TotalStatus "1".
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo StartJob(IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageGeneralBrowser4_13Library.IF.AppReqExtStartJobNS.AppReqExtStartJob reqMessage = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageGeneralBrowser4_13Library.IF.AppResExtStartJobNS.AppResExtStartJob resMessage = new MessageGeneralBrowser4_13Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        /// <summary>
        /// Same pattern, for the start/stop polling request, which is passed through without
        /// inspection; only the merged status is returned.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo StartStopPolling(IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            MessageGeneralBrowser4_13Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling reqMessage = Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageGeneralBrowser4_13Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling resMessage = new MessageGeneralBrowser4_13Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling();
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }
        #endregion
    }
}
