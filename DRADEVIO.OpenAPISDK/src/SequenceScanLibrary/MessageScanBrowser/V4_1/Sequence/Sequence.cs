/*
 * Adapts the general browser sequence operations to the version 4.1 scan-browser message calls of
 * the main control object passed to the constructor. Each operation maps its SDK request into a
 * message request through a Convert helper; GetDeviceInfo starts from an empty request instead.
 * The operation then stamps the request with the configured function version and sends it through
 * the matching m_Main method. AddErrorInfo folds the returned message status into a sequence
 * status preset to "1". Only Confirm and GetDeviceInfo have a reply to hand back, and they convert
 * it into the caller's ref argument only while that status is still "1"; the other operations
 * return the status alone.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Sequence
{
    /// <summary>
    /// Holds no per-call state besides m_Main, so every operation builds fresh request, reply and
    /// status objects on each call.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Set by the constructor; every operation dereferences it to read the function version and
        /// to send the message, so a null main makes those calls throw NullReferenceException.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.MainControlManager m_Main = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Main control module.</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Add Status error information.
        /// </summary>
        /// <param name="messageStatusInfo">Status error information.</param>
        /// <param name="sequenceStatusInfo">Status error information.</param>
        private void AddErrorInfo(
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Logs the call using the runtime type name and the method name from reflection, the
            // same trace line each public operation writes first.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A null message status, or one whose total status is exactly "1", leaves the sequence
            // status as the caller preset it; the comparison is an exact string match, so any
            // other code counts as a failure.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The device's own total status code replaces the preset "1", even without an
                // error list, which is what callers test to decide whether to read the reply.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // Device errors are copied only when both the list wrapper and its StatusErrorInfo
                // collection exist; otherwise only the status code is carried over.
                if (null != messageStatusInfo.ErrorInfoList && null != messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Created only when missing, so entries already on the caller's list are kept
                    // and the new ones are appended after them.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    // Example: a device status of "2" with two error entries leaves TotalStatus
                    // "2" and appends two converted entries in the device's order, provided both
                    // conversions succeed.
                    foreach (DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo messageErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Both sides are held as object because AToB takes the source as object
                        // and the target as ref object.
                        object parameterB = messageErrorInfo;
                        object parameterC = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.CopyValue convert = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.CopyValue();
                        // An entry that AToB fails to convert is skipped without changing the
                        // total status, so the list can hold fewer entries than the device sent.
                        if (convert.AToB(parameterB, ref parameterC))
                        {
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo seqInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)parameterC).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(seqInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Confirm conditions on the MFP whether  to allow to execute the functions of the application.
        /// </summary>
        /// <param name="reqConfirm">Input parameter.</param>
        /// <param name="resConfirm">Object included output parameter.</param>
        /// <returns>Object included status.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Conversion comes first and the function version is written afterwards, so that field
            // takes the value from the device communication settings whatever the converter left
            // in it.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Passed by ref to AppReqExtConfirm, which fills it in; it is read only when the
            // status stays "1".
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo resStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // The status is preset to success; AddErrorInfo changes it only when the device
            // reports a failure.
            resStatusInfo.TotalStatus = "1";

            // Confirm conditions on the MFP whether  to allow to execute the functions of the application.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref resStatusInfo);
            // Example: when the device reports "2", this test fails, resConfirm keeps whatever the
            // caller passed in, and the status with its error list is the only result.
            if (resStatusInfo.TotalStatus.Equals("1"))
            {
                // Replaces the caller's reference with the new object built by the converter
                // rather than filling the one passed in.
                resConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }

            // Returned whether or not the reply was converted, so callers must check TotalStatus
            // before using resConfirm.
            return resStatusInfo;
        }

        /// <summary>
        /// Gets information of MFP.
        /// </summary>
        /// <param name="deviceInfo">Object included output parameter.</param>
        /// <returns>Object included status.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // GetDeviceInfo takes no request data, so the request is a blank message that carries
            // only the function version.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo resStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            resStatusInfo.TotalStatus = "1";

            // Gets information of MFP.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref resStatusInfo);
            // Same gate as Confirm: deviceInfo is replaced only on a "1" status and otherwise
            // keeps its incoming value.
            if (resStatusInfo.TotalStatus.Equals("1"))
            {
                // The result is the job library's DeviceInfo type, built from the reply by the
                // V4_1 DeviceInfoParameter converter.
                deviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);
            }

            return resStatusInfo;
        }

        /// <summary>
        /// Changes from Scan Application screen oe other screens of ScanWizard.
        /// </summary>
        /// <param name="reqChangeScreen">Input parameter.</param>
        /// <returns>Object included status.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same order as Confirm: convert the SDK request, then overwrite the function version
            // from the settings.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // ChangeScreen has no output argument, so the reply filled by AppReqExtChangeScreen is
            // not converted.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo resStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            resStatusInfo.TotalStatus = "1";

            // Changes from Scan Application screen oe other screens of ScanWizard.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref resStatusInfo);

            // The status, with any device errors appended, is the whole result of a screen change.
            return resStatusInfo;
        }

        /// <summary>
        /// Chenges the setting of session connection to MFP.
        /// </summary>
        /// <param name="reqCloseApplication">Input parameter.</param>
        /// <returns>Object included status.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Converted by CloseApplicationParameter; the function version is set afterwards, as
            // in the other operations.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo resStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            resStatusInfo.TotalStatus = "1";

            // Changes the setting of session connection to MFP.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref resStatusInfo);

            // As with ChangeScreen, the caller learns the outcome only from this status.
            return resStatusInfo;
        }

        /// <summary>
        /// Receipts a registered job.
        /// </summary>
        /// <param name="reqSetJobReceiptState">Input parameter.</param>
        /// <returns>Object included status.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Maps the job receipt request through the V4_1 SetJobReceiptStateParameter before the
            // function version is stamped.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo resStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            resStatusInfo.TotalStatus = "1";

            // Receipts a registered job.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref resStatusInfo);

            return resStatusInfo;
        }

        /// <summary>
        /// Executes a registered job.
        /// </summary>
        /// <param name="reqStartJob">Input parameter.</param>
        /// <returns>Object included status.</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // StartJob follows the same order: convert, stamp the function version, send, then
            // merge the status.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtStartJobNS.AppReqExtStartJob reqMessage = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtStartJobNS.AppResExtStartJob resMessage = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppResExtStartJobNS.AppResExtStartJob();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo resStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            resStatusInfo.TotalStatus = "1";

            // Executes a registered job.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref resStatusInfo);

            // A failed start shows up only as a TotalStatus other than "1" plus any error entries;
            // nothing else is returned.
            return resStatusInfo;
        }
    }
}
