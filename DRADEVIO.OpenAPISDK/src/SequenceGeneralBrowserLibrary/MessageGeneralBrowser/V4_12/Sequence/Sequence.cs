/*
 * Carries general-browser operations from the SDK side to the message layer held in m_Main and
 * reports each outcome as an SDK StatusInfo. Every public operation runs in the same order. It
 * traces the call, builds the outgoing message with the matching Convert class and stamps it with
 * the function version from m_Main's device communication setting. It then sends the message
 * through m_Main with an empty response object and folds the returned message status, via
 * AddErrorInfo, into a StatusInfo preset to "1". Only Confirm converts the message response back
 * to an SDK response, and only when the status is still "1"; the other operations return the
 * status alone.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.AppResExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Sequence
{
    /// <summary>
    /// Sequence
    /// </summary>
    internal class Sequence : SequenceManager
    {

        #region [Variable]
		/// <summary>
        /// Object of MainControlManager
        /// </summary>
        private MessageGeneralBrowser4_12Library.MainControlManager m_Main;
		#endregion

        #region [Constructor]
        /// <summary>
        /// Constructor of Sequence
        /// </summary>
        /// <param name="main">Object of MainControlManager</param>
        public Sequence(MessageGeneralBrowser4_12Library.MainControlManager main)
            : base()
        {
            // m_Main is stored as given. Every operation dereferences it and its
            // DeviceCommunicationSetting.FunctionVersionSetting chain, so a null here shows up as
            // an exception on the first operation call rather than in the constructor.
            m_Main = main;
        }
        #endregion

        #region[AddErrorInfo]

        /// <summary>
        /// AddErrorInfo
        /// </summary>
        /// <param name="messageStatusInfo">messageStatusInfo</param>
        /// <param name="sequenceStatusInfo">sequenceStatusInfo</param>
        private void AddErrorInfo(MessageGeneralBrowser4_12Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            //add Error Info.
            if (messageStatusInfo != null)
            {
                // A null message status, or one equal to "1", leaves the caller's StatusInfo as it
                // was: TotalStatus keeps the caller's "1" and no errors are added.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    // The message's failing status replaces the "1" the caller set, even without
                    // an error list, which is what the caller later tests to decide whether to map
                    // a response.
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    // Errors are merged only when both the list wrapper and its StatusErrorInfo
                    // collection exist; a missing level at either point skips merging without
                    // throwing.
                    if (messageStatusInfo.ErrorInfoList != null
                        && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                    {
                        // The SDK list is created only when absent, so entries already in a list
                        // the caller supplied are kept and new ones are appended after them.
                        if (sequenceStatusInfo.ErrorInfoList == null)
                        {
                            sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                        }
                        foreach (MessageGeneralBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                        {
                            // Both values are typed as object because AToB takes its target by
                            // ref, and C# accepts a ref argument only from a variable of exactly
                            // the parameter's type.
                            object objInfo = errorInfo;
                            object objErrorInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                            // An entry whose copy reports false is dropped without notice. For
                            // example, with three message errors of which one fails to copy, the
                            // SDK list grows by two.
                            if (new CopyValue().AToB(objInfo, ref objErrorInfo))
                            {
                                // The copied entry is cast back to the SDK type and cloned, and
                                // the clone is what goes into the list.
                                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo objErrorInfoIF = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)objErrorInfo).Clone();
                                sequenceStatusInfo.ErrorInfoList.Add(objErrorInfoIF);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region [Method]
        /// <summary>
        /// Confirm
        /// </summary>
        /// <param name="reqConfirm">Object of ReqConfirm</param>
        /// <param name="resConfirm">Response Object</param>
        /// <returns>Object of StatusInfo</returns>
        public override IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // The trace names the runtime type and the current method through reflection, so a
            // derived class would log under its own type name; m_MFPLogInfo supplies the log
            // context.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);

            // FunctionVersion is assigned after conversion, so the device setting replaces
            // whatever value the conversion left in the message.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The empty response is passed by ref so m_Main can fill or replace it; it is read
            // only when the status stays "1".
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            StatusInfo statusInfo = new StatusInfo();
            // The result starts as success; AddErrorInfo only overwrites it when the device
            // reports a non-"1" status.
            statusInfo.TotalStatus = "1";
            // The status returned by m_Main is merged at once; the response object plays no part
            // in deciding success.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            // Success is judged by TotalStatus alone. A message status of "1" that still carried
            // an error list would pass, since AddErrorInfo ignores errors when the status is "1".
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is overwritten only here. On failure the caller's ref argument is
                // left exactly as it was passed in, so callers must check the returned status
                // before reading it.
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }

        /// <summary>
        /// ChangeScreen
        /// </summary>
        /// <param name="reqChangeScreen">Object of ReqChangeScreen</param>
        /// <returns>Object of StatusInfo</returns>
        public override IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // m_Main may fill this response, but ChangeScreen never reads it, so only the status
            // reaches the caller.
            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// CloseApplication
        /// </summary>
        /// <param name="reqCloseApplication">Object of ReqCloseApplication</param>
        /// <returns>Object of StatusInfo</returns>
        public override IF.StatusInfoNS.StatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtCloseApplication appReqExtCloseApplication = CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The response is handed to m_Main and then discarded; CloseApplication reports
            // through the StatusInfo only.
            AppResExtCloseApplication appResExtCloseApplication = new AppResExtCloseApplication();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// SetJobReceiptState
        /// </summary>
        /// <param name="reqSetJobReceiptState">Object of ReqSetJobReceiptState</param>
        /// <returns>Object of StatusInfo</returns>
        public override IF.StatusInfoNS.StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // Nothing is read back from this response; any result other than the status is lost.
            AppResExtSetJobReceiptState appResExtSetJobReceiptState = new AppResExtSetJobReceiptState();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // If m_Main returns a null status, TotalStatus stays "1" and the call is reported as
            // successful.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// StartJob
        /// </summary>
        /// <param name="reqStartJob">Object of ReqStartJob</param>
        /// <returns>Object of StatusInfo</returns>
        public override IF.StatusInfoNS.StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtStartJob appReqExtStartJob = StartJobParameter.ToReqMessage(reqStartJob);

            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // As with the other non-Confirm operations, the response is created only to satisfy
            // the ref parameter of m_Main's call.
            AppResExtStartJob appResExtStartJob = new AppResExtStartJob();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // Failure details reach the caller only through statusInfo.ErrorInfoList, appended by
            // AddErrorInfo; the message response carries nothing back.
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// StartStopPolling
        /// </summary>
        /// <param name="reqStartStopPolling">Object of ReqStartStopPolling</param>
        /// <returns>Object of StatusInfo</returns>
        public override IF.StatusInfoNS.StatusInfo StartStopPolling(ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            AppReqExtStartStopPolling appReqExtStartStopPolling = StartStopPollingParameter.ToReqMessage(reqStartStopPolling);

            appReqExtStartStopPolling.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The polling response is not inspected, so a caller cannot see its contents through
            // this method.
            AppResExtStartStopPolling appResExtStartStopPolling = new AppResExtStartStopPolling();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // The returned StatusInfo holds "1" unless the message status differed, in which case
            // it holds the message's value plus any errors that copied successfully.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(appReqExtStartStopPolling, ref appResExtStartStopPolling), ref statusInfo);

            return statusInfo;
        }
        #endregion
    }
}
