using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF;
using AppReqExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtChangeScreenNS;
using AppReqExtCloseApplicationNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtCloseApplicationNS;
using AppReqExtConfirmNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtConfirmNS;
using AppReqExtSetJobReceiptStateNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS;
using AppReqExtStartJobNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtStartJobNS;
using AppResExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtChangeScreenNS;
using AppResExtCloseApplicationNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtCloseApplicationNS;
using AppResExtConfirmNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtConfirmNS;
using AppResExtSetJobReceiptStateNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtSetJobReceiptStateNS;
using AppResExtStartJobNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Sequence
{
    /// <summary>
    /// Sequence
    /// </summary>
    internal class Sequence : SequenceManager
    {
        //*************************************
        // Variable Declaration
        //*************************************
        /// <summary>
        /// MainControlLibrary
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlLibrary</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.MainControlManager main)
        {
            // The device calls and the function version setting of every sequence method go
            // through this manager, so it must not be null when a sequence runs.
            this.m_Main = main;
        }

        /// <summary>
        /// Add ErrorInformation
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo">IF response parameter of sequence</param>
        private void AddErrorInfo(
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.StatusInfoNS.StatusInfo
                messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Only a message status other than "1" is merged; a null or "1" status leaves the
            // sequence status untouched, and errors are copied only when an error list is present.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The sequence total status takes the device value, so callers testing for "1" see
                // the failure even if no entry below copies.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null ||
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created lazily so that errors from several calls could share one
                    // list without replacing earlier entries.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }
                foreach (
                    DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo
                        messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // The copy routine takes its target by ref as object, so both ends are typed
                    // as object here.
                    object from = messageErrorInfo;
                    object toObj = new StatusErrorInfo();

                    // An error entry that fails to copy is skipped silently; the total status has
                    // already been set, so the result still reports failure.
                    if (new Convert.CopyValue().AToB(from, ref toObj))
                    {
                        // CopySuccess
                        StatusErrorInfo sequenceErrorInfo = ((
                            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.
                                StatusErrorInfo) (toObj)). Clone();
                        // A clone of the copied entry is added, so the list holds its own instance
                        // rather than the one the copy routine filled.
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Method to execute an Confirm Sequence
        /// </summary>
        /// <param name="reqConfirm">Parameter of Confirm</param>
        /// <param name="resConfirm">Result of Confirm</param>
        /// <returns>Sequence status information</returns>
        public override StatusInfo Confirm(
            ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Each sequence method logs its class and method name before converting, so the trace
            // shows which sequence ran.
            SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            // Convert input IF paramter to AppReq parameter
            AppReqExtConfirmNS.AppReqExtConfirm
                reqMessage = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Overwrite function version from Application
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Prepare AppRes parameter
            AppResExtConfirmNS.AppResExtConfirm resExtConfirmRes = new AppResExtConfirmNS.AppResExtConfirm();

            // Call AppReq
            StatusInfo statusInfo = new StatusInfo
            {TotalStatus = "1"};
            // The status starts at "1" and only AddErrorInfo can change it, so a device call that
            // returns a "1" status leaves the sequence reported as succeeded.
            AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage,
                ref resExtConfirmRes),
                ref statusInfo);
            // The response is converted only on success; on failure resConfirm keeps whatever the
            // caller passed in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(resExtConfirmRes);
            }
            return statusInfo;
        }


        /// <summary>
        /// Method to execute an ChangeScreen Sequence
        /// </summary>
        /// <param name="reqChangeScreen">Parameter of ChangeScreen</param>
        /// <returns>Sequence status information</returns>
        public override StatusInfo ChangeScreen(
            ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);
            // Convert input IF paramter to AppReq parameter
            AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // Overwrite function version from Application
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            

            //Prepare AppRes parameter
            AppResExtChangeScreenNS.AppResExtChangeScreen resExtChangeScreen = new AppResExtChangeScreenNS.AppResExtChangeScreen();

            // Call AppReq
            StatusInfo statusInfo = new StatusInfo {TotalStatus = "1"};
            // The device response object is filled but never read; only the status is returned.
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(
                reqMessage, ref resExtChangeScreen), ref statusInfo);

            return statusInfo;
        }


        /// <summary>
        /// Method to execute an CloseApplication Sequence
        /// </summary>
        /// <param name="reqCloseApplication">Parameter of CloseApplication</param>
        /// <returns>Sequence status information</returns>
        public override StatusInfo CloseApplication(
            ReqCloseApplication
                reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);
            // Convert input IF paramter to AppReq parameter
            AppReqExtCloseApplicationNS.AppReqExtCloseApplication
                reqMessage = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            // Overwrite function version from Application
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Prepare AppRes parameter
            AppResExtCloseApplicationNS.AppResExtCloseApplication resExtCloseApplication
                = new AppResExtCloseApplicationNS.AppResExtCloseApplication();

            // Call AppReq
            StatusInfo statusInfo = new StatusInfo {TotalStatus = "1"};
            // As with ChangeScreen, the response is discarded and only the status reaches the
            // caller.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resExtCloseApplication), ref statusInfo);

            return statusInfo;
        }


        /// <summary>
        /// Method to execute an SetJobReceiptState Sequence
        /// </summary>
        /// <param name="reqSetJobReceiptState">Parameter of SetJobReceiptState</param>
        /// <returns>Sequence status information</returns>
        public override StatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);
            // Convert input IF paramter to AppReq parameter
            AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState
                reqMessage = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            // Overwrite function version from Application
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Prepare AppRes parameter
            AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resExtSetJobReceiptState
                = new AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            // Call AppReq
            var statusInfo = new StatusInfo { TotalStatus = "1" };
            // Only the status is returned; the filled response is not converted.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resExtSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// Method to execute an StartJob Sequence
        /// </summary>
        /// <param name="reqStartJob">Parameter of StartJob</param>
        /// <returns>Sequence status information</returns>
        public override StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);
            // Convert input IF paramter to AppReq parameter
            AppReqExtStartJobNS.AppReqExtStartJob
                reqMessage = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            // Overwrite function version from Application
            reqMessage.FunctionVersion =
                this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //Prepare AppRes parameter
            AppResExtStartJobNS.AppResExtStartJob resExtStartJob
                = new AppResExtStartJobNS.AppResExtStartJob();

            // Call AppReq
            var statusInfo = new StatusInfo { TotalStatus = "1" };
            // Only the status is returned; the filled response is not converted.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resExtStartJob), ref statusInfo);

            return statusInfo;
        }
    }
}
