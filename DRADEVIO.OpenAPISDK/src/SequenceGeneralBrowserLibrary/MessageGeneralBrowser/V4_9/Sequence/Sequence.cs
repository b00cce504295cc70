namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Sequence 
{
    using MessageGeneralBrowser4_9Library = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;
    using CommonLibrary = DRADEVIO.OpenAPISDK.CommonLibrary;

    using ReqConfirmV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
    using ResConfirmV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
    using ReqChangeScreenV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
    using ReqCloseApplicationV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
    using ReqSetJobReceiptStateV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
    using ReqStartJobV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
    using ReqStartStopPollingV4_9 = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;

    using AppReqExtConfirmV4_9 = MessageGeneralBrowser4_9Library.IF.AppReqExtConfirmNS;
    using AppResExtConfirmV4_9 = MessageGeneralBrowser4_9Library.IF.AppResExtConfirmNS;
    using AppReqExtChangeScreenV4_9 = MessageGeneralBrowser4_9Library.IF.AppReqExtChangeScreenNS;
    using AppResExtChangeScreenV4_9 = MessageGeneralBrowser4_9Library.IF.AppResExtChangeScreenNS;
    using AppReqExtCloseApplicationV4_9 = MessageGeneralBrowser4_9Library.IF.AppReqExtCloseApplicationNS;
    using AppResExtCloseApplicationV4_9 = MessageGeneralBrowser4_9Library.IF.AppResExtCloseApplicationNS;
    using AppReqExtSetJobReceiptStateV4_9 = MessageGeneralBrowser4_9Library.IF.AppReqExtSetJobReceiptStateNS;
    using AppResExtSetJobReceiptStateV4_9 = MessageGeneralBrowser4_9Library.IF.AppResExtSetJobReceiptStateNS;
    using AppReqExtStartJobV4_9 = MessageGeneralBrowser4_9Library.IF.AppReqExtStartJobNS;
    using AppResExtStartJobV4_9 = MessageGeneralBrowser4_9Library.IF.AppResExtStartJobNS;
    using AppReqExtStartStopPollingV4_9 = MessageGeneralBrowser4_9Library.IF.AppReqExtStartStopPollingNS;
    using AppResExtStartStopPollingV4_9 = MessageGeneralBrowser4_9Library.IF.AppResExtStartStopPollingNS;

    using StatusErrorInfoV4_9 = MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo;
    using StatusInfoV4_9 = MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo;

    /// <summary>
    /// Sequence management class
    /// </summary>
    internal class Sequence : SequenceManager 
    {
        /// <summary> Upper control layer management class </summary>
        private MessageGeneralBrowser4_9Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">MessageGeneralBrowser4_9Library.MainControlmanager instance</param>
        public Sequence(MessageGeneralBrowser4_9Library.MainControlManager main)
        {
            this.m_Main = main;
        }


        /// <summary>
        /// Add the error status information to StatusInfo.
        /// </summary>
        /// <param name="messageStatusInfo">message StatusInfo object</param>
        /// <param name="sequenceStatusInfo">sequence StatusInfo object</param>
        private void AddErrorInfo(MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, 
            ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Only a message status other than "1" is merged; a null status or a status of "1"
            // leaves the sequence status as the caller set it, and an error list of null adds no
            // error entries.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The message's overall status replaces the sequence status, so any value other
                // than "1" reaches the caller even when no error entry is copied.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created on first use so that a sequence status with no errors keeps
                // ErrorInfoList at null.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (StatusErrorInfoV4_9 errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // AToB takes its target by ref as object, so both ends are held in object
                    // variables before the call.
                    object source = errorInfo;
                    object target = new IF.StatusInfoNS.StatusErrorInfo();
                    // An entry that fails to copy is skipped without raising anything, so the
                    // sequence list can hold fewer entries than the message list.
                    if (new Convert.CopyValue().AToB(source, ref target))
                    {
                        // A clone of the copied entry is added to the list, not the conversion
                        // target itself.
                        IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((IF.StatusInfoNS.StatusErrorInfo)target).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Execute confirm.
        /// </summary>
        /// <param name="reqConfirm">stConfirm request message</param>
        /// <param name="resConfirm">stConfirm response message</param>
        /// <returns>status information</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(
            ReqConfirmV4_9.ReqConfirm reqConfirm,
            ref ResConfirmV4_9.ResConfirm resConfirm)
        {
            // The trace names the runtime type, so a subclass is logged under its own name.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert the information of the stConfirm request message to the format of the API.
            AppReqExtConfirmV4_9.AppReqExtConfirm reqConfirmV4_9 = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The function version comes from the device communication settings, not from the
            // caller's request, and replaces whatever the converter set.
            reqConfirmV4_9.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirmV4_9.AppResExtConfirm resConfirmV4_9 = new AppResExtConfirmV4_9.AppResExtConfirm();

            // Execute processing!
            MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtConfirm(reqConfirmV4_9, ref resConfirmV4_9);
            // The status starts at "1", and only AddErrorInfo can change it.
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Add the error status information to StatusInfo.
            AddErrorInfo(messageStatusInfo, ref statusInfo);
            // The caller's response is overwritten only while the status is still "1"; on any
            // other status resConfirm keeps the value the caller passed in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // Convert the information of the response message to the format of the SDK.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resConfirmV4_9);
            }
            return statusInfo;
        }

        /// <summary>
        /// Execute ChangeScreen.
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreen request message</param>
        /// <returns>status information</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreenV4_9.ReqChangeScreen reqChangeScreen)
        {
            // ChangeScreen, CloseApplication, SetJobReceiptState, StartJob and StartStopPolling
            // follow the same order as Confirm: convert, set the version, send, then merge errors,
            // with no response conversion.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert the information of the ChangeScreen request message to the format of the API.
            AppReqExtChangeScreenV4_9.AppReqExtChangeScreen reqChangeScreenV4_9 = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The device's configured function version overrides the value in the converted
            // request.
            reqChangeScreenV4_9.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreenV4_9.AppResExtChangeScreen resChangeScreenV4_9 = new AppResExtChangeScreenV4_9.AppResExtChangeScreen();

            // Execute processing!
            MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtChangeScreen(reqChangeScreenV4_9, ref resChangeScreenV4_9);
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // "1" is the status that AddErrorInfo treats as having no errors, so it stays unless
            // the message reports otherwise.
            statusInfo.TotalStatus = "1";

            // Add the error status information to StatusInfo.
            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // stChangeScreen does not have the response message, so there is no analytical processing of the response message.
            return statusInfo;
        }

        /// <summary>
        /// Execut CloseApplication.
        /// </summary>
        /// <param name="reqCloseApplication">CloseApplication request message</param>
        /// <returns>status information</returns>
        public override IF.StatusInfoNS.StatusInfo CloseApplication(ReqCloseApplicationV4_9.ReqCloseApplication reqCloseApplication)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert the information of the CloseApplication request message to the format of the API.
            AppReqExtCloseApplicationV4_9.AppReqExtCloseApplication reqCloseApplicationV4_9 = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            // The version is taken from the device settings in the same way as in Confirm.
            reqCloseApplicationV4_9.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtCloseApplicationV4_9.AppResExtCloseApplication resCloseApplicationV4_9 = new AppResExtCloseApplicationV4_9.AppResExtCloseApplication();

            // Execute processing!
            MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtCloseApplication(reqCloseApplicationV4_9, ref resCloseApplicationV4_9);
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts at "1", and only a message status carrying errors changes it.
            statusInfo.TotalStatus = "1";

            // Add the error status information to StatusInfo.
            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // stCloseApplication does not have the response message, so there is no analytical processing of the response message.
            return statusInfo;
        }

        /// <summary>
        /// Execut SetJobReceiptState.
        /// </summary>
        /// <param name="reqSetJobReceiptState">SetJobReceiptState request message</param>
        /// <returns>status information</returns>
        public override IF.StatusInfoNS.StatusInfo SetJobReceiptState(ReqSetJobReceiptStateV4_9.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert the information of the SetJobReceiptState request message to the format of the API.
            AppReqExtSetJobReceiptStateV4_9.AppReqExtSetJobReceiptState reqSetJobReceiptStateV4_9 = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            // The version is taken from the device settings in the same way as in Confirm.
            reqSetJobReceiptStateV4_9.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtSetJobReceiptStateV4_9.AppResExtSetJobReceiptState resSetJobReceiptStateV4_9 = new AppResExtSetJobReceiptStateV4_9.AppResExtSetJobReceiptState();

            // Execute processing!
            MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtSetJobReceiptState(reqSetJobReceiptStateV4_9, ref resSetJobReceiptStateV4_9);
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts at "1", and only a message status carrying errors changes it.
            statusInfo.TotalStatus = "1";

            // Add the error status information to StatusInfo.
            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // stSetJobReceiptState does not have the response message, so there is no analytical processing of the response message.
            return statusInfo;
        }

        /// <summary>
        /// Execut StartJob.
        /// </summary>
        /// <param name="reqStartJob">StartJob request message</param>
        /// <returns>status information</returns>
        public override IF.StatusInfoNS.StatusInfo StartJob(ReqStartJobV4_9.ReqStartJob reqStartJob)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert the information of the StartJob request message to the format of the API.
            AppReqExtStartJobV4_9.AppReqExtStartJob reqStartJobV4_9 = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            // The version is taken from the device settings in the same way as in Confirm.
            reqStartJobV4_9.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtStartJobV4_9.AppResExtStartJob resStartJobV4_9 = new AppResExtStartJobV4_9.AppResExtStartJob();

            // Execute processing!
            MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtStartJob(reqStartJobV4_9, ref resStartJobV4_9);
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts at "1", and only a message status carrying errors changes it.
            statusInfo.TotalStatus = "1";

            // Add the error status information to StatusInfo.
            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // stStartJob does not have the response message, so there is no analytical processing of the response message.
            return statusInfo;
        }

        /// <summary>
        /// Execut StartStopPolling.
        /// </summary>
        /// <param name="reqStartStopPolling">StartStopPolling request message</param>
        /// <returns>status information</returns>
        public override IF.StatusInfoNS.StatusInfo StartStopPolling(ReqStartStopPollingV4_9.ReqStartStopPolling reqStartStopPolling)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Convert the information of the StartStopPolling request message to the format of the API.
            AppReqExtStartStopPollingV4_9.AppReqExtStartStopPolling reqStartStopPollingV4_9 = Convert.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            // The version is taken from the device settings in the same way as in Confirm.
            reqStartStopPollingV4_9.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtStartStopPollingV4_9.AppResExtStartStopPolling resStartStopPollingV4_9 = new AppResExtStartStopPollingV4_9.AppResExtStartStopPolling();

            // Execute processing!
            MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtStartStopPolling(reqStartStopPollingV4_9, ref resStartStopPollingV4_9);
            IF.StatusInfoNS.StatusInfo statusInfo = new IF.StatusInfoNS.StatusInfo();
            // The status starts at "1", and only a message status carrying errors changes it.
            statusInfo.TotalStatus = "1";

            // Add the error status information to StatusInfo.
            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // StartStopPolling does not have the response message, so there is no analytical processing of the response message.
            return statusInfo;
        }
    }
}
