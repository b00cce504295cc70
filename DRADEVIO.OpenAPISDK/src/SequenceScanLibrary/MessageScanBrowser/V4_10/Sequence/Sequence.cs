/*
 * Adapts the SDK's general browser requests to the MessageScanBrowser 4.10 device library held in
 * m_Main. Each public method turns the SDK request into the device request (GetDeviceInfo instead
 * builds an empty one) and sets FunctionVersion from m_Main's communication settings. It then
 * calls the matching AppReqExt method on m_Main and passes the returned device status through
 * AddErrorInfo into a new StatusInfo that starts at "1". Only Confirm and GetDeviceInfo convert
 * the device response back to the caller, and only when that status is still "1"; the other
 * methods return the status alone.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppResExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.AppReqExtStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.MainControlManager;
    /// <summary>
    /// Seqence classClass that handles the API call of MessageScanLibrary.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Device library object that every method forwards to and reads FunctionVersion from; it
        /// is set only by the constructor, so a null here makes the first call throw
        /// NullReferenceException.
        /// </summary>
        private MainControlManager m_Main;


        /// <summary>
        /// Set the MEssageScanLibrary class that is passed from the application.
        /// </summary>
        /// <param name="main">MainControlManagerClass Object.</param>
        public Sequence(MainControlManager main)
        {
            // Stored as given, with no null check.
            m_Main = main;
        }


        /// <summary>
        /// Create Response StatusInfo from the AppRes to be returned to the application.
        /// </summary>
        /// <param name="messageStatusInfo">MessageScanLibrary's  StatusInfo class Object.</param>
        /// <param name="sequenceStatusInfo">Response StatusInfo.</param>
        private void
            AddErrorInfo(MessageScanBrowser4_10Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Uses the runtime type name, so the trace reads "Call Sequence.AddErrorInfo Method"
            // for this class.
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                    MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A null device status leaves sequenceStatusInfo untouched, so the caller's starting
            // "1" stands and the call counts as a success.
            if (messageStatusInfo != null)
            {
                // Only the exact string "1" is success; any other value is copied over, even when
                // no error entries follow.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    // TotalStatus is copied before the error list is checked, so a failure status
                    // with no error entries does not leave the caller's status at "1".
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    // A missing error list or a null StatusErrorInfo collection ends the method
                    // with the failure status already set and no entries added.
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The list is created only when absent, so entries already on the
                            // caller's status are kept and new ones are appended after them.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList =
                                    new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                            }
                            foreach (MessageScanBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo messageError in
                                messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                // Boxed because AToB takes a source object and a ref object
                                // target.
                                object fromObj = (object)(messageError);

                                // A fresh empty SDK entry is made for each device entry, so
                                // entries never share one target object.
                                object ToObj =
                                    new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                                // AToB fills the SDK entry from the device entry; when it returns
                                // false the entry is skipped without any trace. Example: status
                                // "2" with three device errors, one of which fails AToB, gives
                                // TotalStatus "2" and two entries.
                                if (new Convert.CopyValue().AToB(fromObj, ref ToObj))
                                {
                                    // A clone of the converted entry is added, not the ToObj
                                    // instance itself.
                                    SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo
                                        tmpSceError = ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ToObj).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(tmpSceError);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary> 
        /// Confirm Execution of the Device
        /// </summary>
        /// <param name="reqConfirm">Confirm parameters passed from the application.</param>
        /// <param name="resConfirm">Confirmation response to be returned to the application.</param>
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
            Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Same trace pattern as AddErrorInfo, naming Confirm.
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                    MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // FunctionVersion is assigned after conversion, so the device setting replaces
            // whatever value the converted request held.
            AppReqExtConfirm appReqConfirm =
                Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.
                FunctionVersionSetting.FunctionVersion;
            // Empty response passed by ref for the device call to fill; it is read only on
            // success.
            AppResExtConfirm appResConfirm = new AppResExtConfirm();
            // New status object per call, so no status carries over between calls.
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();


            // The status starts as success; AddErrorInfo only replaces it when the device reports
            // a failure.
            st.TotalStatus = "1";
            // The device call's returned status feeds straight into AddErrorInfo; the call itself
            // runs before any status check.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqConfirm, ref appResConfirm), ref st);



            // Reads the status that AddErrorInfo may have replaced; a device TotalStatus other
            // than "1" skips the response conversion.
            if (st.TotalStatus.Equals("1"))
            {

                // resConfirm is overwritten only on success; on failure the caller's object is
                // left as it was passed in.
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResConfirm);
            }
            // The status is returned whether or not resConfirm was set, so callers must check
            // TotalStatus before using resConfirm.
            return st;
        }



        /// <summary>
        /// Get the Device's Information.
        /// </summary>
        /// <param name="deviceInfo">Device Information to be Devolved.</param>
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
             GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
    MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // No SDK input is converted here; the request carries only FunctionVersion.
            AppReqExtGetDeviceInfo appReqGetDevice = new AppReqExtGetDeviceInfo();
            appReqGetDevice.FunctionVersion = m_Main.DeviceCommunicationSetting.
               FunctionVersionSetting.FunctionVersion;
            // Filled by the device call and converted below only when the status stays "1".
            AppResExtGetDeviceInfo appResGetDeviceInfo = new AppResExtGetDeviceInfo();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // Starts as success, as in Confirm.
            st.TotalStatus = "1";

            // Device status is merged into st in the same way as in Confirm.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqGetDevice, ref appResGetDeviceInfo), ref st);

            // On any failure deviceInfo keeps the value the caller passed.
            if (st.TotalStatus.Equals("1"))
            {
                // Replaces the caller's deviceInfo reference with a newly converted object.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResGetDeviceInfo);
            }
            return st;
        }


        /// <summary>
        /// Call the Screen 
        /// </summary>
        /// <param name="reqChangeScreen">callback parameter.</param>
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
             ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                   MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The SDK request is converted first, then its FunctionVersion is overwritten from
            // m_Main.
            AppReqExtChangeScreen appReqChangeScreen =
                Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqChangeScreen.FunctionVersion =
                m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The device fills this response, but it is neither converted nor returned; only the
            // status reaches the caller.
            AppResExtChangeScreen appResChangeScreen =
                new AppResExtChangeScreen();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st =
                new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            st.TotalStatus = "1";
            // Success or failure is decided entirely by the status the device call returns.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqChangeScreen, ref appResChangeScreen), ref st);
            // The caller learns the outcome only through TotalStatus and ErrorInfoList.
            return st;
        }


        /// <summary> 
        /// Analyze the Device's Exit Application Event and Create a  Message.
        /// </summary>
        /// <param name="reqCloseApplication">Event occurred.</param>
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
             CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                   MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Conversion then FunctionVersion, in the same order as ChangeScreen.
            AppReqExtCloseApplication appReqCloseApplication =
               Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqCloseApplication.FunctionVersion =
                m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // This response is not read after the call.
            AppResExtCloseApplication appResCloseApplication =
                new AppResExtCloseApplication();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st =
                new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            st.TotalStatus = "1";
            // Any device failure code and its error entries are copied into st; a null device
            // status reads as success.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqCloseApplication, ref appResCloseApplication), ref st);
            return st;
        }


        /// <summary>	 
        /// Analyze the Device's SetJobReceipt Event and Create a  Message. 
        /// </summary>
        /// <param name="reqSetJobReceiptState">Event occurred.</param>	
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
             SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                   MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Converted by the 4.10 SetJobReceiptState converter before FunctionVersion is set.
            AppReqExtSetJobReceiptState appReqSetJobReceiptState = Convert.
                SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.
                FunctionVersionSetting.FunctionVersion;
            // This response is not read after the call.
            AppResExtSetJobReceiptState appResSetJobRecepitState = new AppResExtSetJobReceiptState();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            st.TotalStatus = "1";
            // Only the merged status is returned; nothing from the device response reaches the
            // caller.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqSetJobReceiptState, ref appResSetJobRecepitState), ref st);
            return st;
        }


        /// <summary> 
        /// Analyze the Device's Desired Event and Create a message.
        /// </summary>
        /// <param name="reqStartJob">Event occurred.</param>
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                  MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Same conversion and version stamping order as the other request methods.
            AppReqExtStartJob appReqStartJob = Convert.
                StartJobParameter.ToReqMessage(reqStartJob);
            appReqStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.
                FunctionVersionSetting.FunctionVersion;
            AppResExtStartJob appResStartJob = new AppResExtStartJob();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            st.TotalStatus = "1";
            // The outcome is reported only through st.
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqStartJob, ref appResStartJob), ref st);
            return st;
        }

        /// <summary>
        /// Analyze the Device's Desired Event and Create a  Message.
        /// </summary>
        /// <param name="reqStartStopPolling">Event occurred.</param>
        /// <returns>Response StatusInfo</returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo
            StartStopPolling(ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." +
                  MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Converted, then stamped with the device FunctionVersion.
            AppReqExtStartStopPolling appReqStartStopPolling = Convert.
                StartStopPollingParameter.ToReqMessage(reqStartStopPolling);
            appReqStartStopPolling.FunctionVersion = m_Main.DeviceCommunicationSetting.
                FunctionVersionSetting.FunctionVersion;
            // This response is not read after the call.
            AppResExtStartStopPolling appResStartStopPolling =
                new AppResExtStartStopPolling();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo st =
                new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            st.TotalStatus = "1";


            // The returned device status alone decides the result; the device response is
            // discarded.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(appReqStartStopPolling, ref appResStartStopPolling), ref st);

            // Still "1" unless the device reported another TotalStatus.
            return st;
        }
    }
}
