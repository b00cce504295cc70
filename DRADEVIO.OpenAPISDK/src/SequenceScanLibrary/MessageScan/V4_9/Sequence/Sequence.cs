using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using SDKSequenceCommonLibrary = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using SequenceScanIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using MessageScanIF = DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF;
using MessageScanLibrary = DRADEVIO.OpenAPISDK.MessageScan4_9Library;

//**********Auto-Generation Block Start. Don't edit!!**********
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Sequence {
    using MessageScanLibrary = DRADEVIO.OpenAPISDK.MessageScan4_9Library;
//**********Auto-Generation Block End. Don't edit!!**********
    //**********Auto-Generation Block Start. Don't edit!!**********
    class Sequence : SequenceManager
    //**********Auto-Generation Block End. Don't edit!!**********
    {
        /// <summary>
        /// Device-side requests go through this; each request takes its FunctionVersion from its
        /// communication settings.
        /// </summary>
        private MessageScanLibrary.MainControlManager m_Main;

        /// <summary>
        /// Keeps the given manager as is; every request below goes through it.
        /// </summary>
        public Sequence(MessageScanLibrary.MainControlManager main) {
            //**********Auto-Generation Block Start. Don't edit!!**********
            m_Main = main;
            //**********Auto-Generation Block End. Don't edit!!**********
        }

        //**********Auto-Generation Block Start. Don't edit!!**********
        private void AddErrorInfo(MessageScanIF.StatusInfoNS.StatusInfo messageStatusInfo, 
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        //**********Auto-Generation Block End. Don't edit!!**********
        {
            //**********Auto-Generation Block Start. Don't edit!!**********
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //**********Auto-Generation Block End. Don't edit!!**********
            // A missing status object or a device status other than "1" is a failure, with or
            // without an error list.
            if (messageStatusInfo == null || messageStatusInfo.TotalStatus != "1") {
                sequenceStatusInfo.TotalStatus = messageStatusInfo == null ? string.Empty : messageStatusInfo.TotalStatus;
            }
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1" &&
                messageStatusInfo.ErrorInfoList != null &&
                messageStatusInfo.ErrorInfoList.StatusErrorInfo != null) {
                // Errors are copied only when the device status is not "1" and an error list is
                // present.
                // Created only when needed, so errors already in the result are kept and new ones
                // are appended.
                if (sequenceStatusInfo.ErrorInfoList == null) {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                //**********Auto-Generation Block Start. Don't edit!!**********
                foreach (MessageScanIF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo) {
                    // The copier works on object references, so both sides are passed as Object
                    // and the target is passed by ref.
                    Object oMessageStatusErrorInfo = (Object)messageStatusErrorInfo;
                    Object oSequenceStatusErrorInfo = (Object)new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry whose copy fails is skipped and the rest are still copied, so the
                    // list may be shorter than the device's.
                    if (new Convert.CopyValue().AToB(oMessageStatusErrorInfo, ref oSequenceStatusErrorInfo)) {
                    //**********Auto-Generation Block End. Don't edit!!**********
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo sequenceStatusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)oSequenceStatusErrorInfo).Clone();
                        // A clone is added, not the object that was copied into.
                        sequenceStatusInfo.ErrorInfoList.Add(sequenceStatusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// On failure deviceInfo is left exactly as the caller passed it; check the returned status
        /// before using it.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo) {
            //**********Auto-Generation Block Start. Don't edit!!**********
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //**********Auto-Generation Block End. Don't edit!!**********
            MessageScanIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageScanIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // The version sent always comes from the communication settings, not from the caller.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo =
                    new MessageScanIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo =
                    new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // "1" is the success value; AddErrorInfo overwrites it when the device status is missing
            // or other than "1".
            sequenceStatusInfo.TotalStatus = "1";

            // The device call fills appResExtGetDeviceInfo through ref before its status is merged
            // here.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);

            // The response is converted only on success, because on failure the response object
            // may hold no device data.
            if (sequenceStatusInfo.TotalStatus.Equals("1")) {
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return sequenceStatusInfo;

        }

        //**********Auto-Generation Block Start. Don't edit!!**********
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        //**********Auto-Generation Block End. Don't edit!!**********
        {
            //**********Auto-Generation Block Start. Don't edit!!**********
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            MessageScanIF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = 
                Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after conversion so the settings value replaces whatever the request converter
            // put there.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScanIF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = 
                new MessageScanIF.AppResExtConfirmNS.AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = 
                new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            // resConfirm is replaced only when the status is still "1".
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            if (sequenceStatusInfo.TotalStatus.Equals("1")) {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return sequenceStatusInfo;
            //**********Auto-Generation Block End. Don't edit!!**********

        }

        //**********Auto-Generation Block Start. Don't edit!!**********
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        //**********Auto-Generation Block End. Don't edit!!**********
        {
            //**********Auto-Generation Block Start. Don't edit!!**********
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Like Confirm, but the device response is never converted; only the status reaches
            // the caller.
            MessageScanIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = 
                Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageScanIF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = 
                new MessageScanIF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = 
                new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;
            //**********Auto-Generation Block End. Don't edit!!**********
        }
    }
}
