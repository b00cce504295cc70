/*
 * Adapts SDK sequence calls to the 4.8 message-scan layer. Each public method builds a message
 * request, either empty or converted from the SDK request, and stamps it with the function version
 * from m_Main's communication setting. It then sends the request through m_Main and folds the
 * returned device status into a fresh SDK status that starts at "1" by way of AddErrorInfo. Only
 * while that status is still "1" is the message response converted back into the caller's ref
 * output; otherwise the ref argument keeps whatever the caller passed in.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Sequence
{
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Every request goes through this manager, and its DeviceCommunicationSetting supplies the
        /// function version for each one; the constructor sets it and nothing here reassigns it.
        /// </summary>
        private MessageScan4_8Library.MainControlManager m_Main;


        public Sequence(MessageScan4_8Library.MainControlManager main)
            : base()
        {
            this.m_Main = main;
        }


        /// <summary>
        /// Merges a device status into the SDK status only when the device reported something other
        /// than "1", its errors when it supplied an error list; a null status or a "1" leaves the
        /// SDK status untouched.
        /// </summary>
        private void AddErrorInfo(MessageScan4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // GetType() gives the runtime class name, so a derived class shows its own name in the
            // trace; m_MFPLogInfo is not declared in this class.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // The device's total status overwrites the SDK one, so callers see the failure
                // even if no error list comes or no error entry copies successfully.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((messageStatusInfo.ErrorInfoList != null) && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
                {
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }
                    foreach (MessageScan4_8Library.IF.StatusInfoNS.StatusErrorInfo info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Both sides are typed as object because AToB takes its destination by ref
                        // object; the destination starts as a new SDK error entry that AToB fills.
                        object srcObject = info;
                        object dstObject = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        // An entry is added only when AToB returns true; an entry that fails to
                        // copy is skipped without affecting TotalStatus, which is already set.
                        if (new MessageScan.V4_8.Convert.CopyValue().AToB(srcObject, ref dstObject))
                        {
                            // The clone is added rather than dstObject itself.
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo copyValue = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)dstObject).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(copyValue);
                        }

                    }

                }
            }

        }

        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Device info needs no SDK input, so a blank request is sent apart from the function
            // version.
            MessageScan4_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new MessageScan4_8Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // Set function version
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new MessageScan4_8Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // "1" is the baseline, and AddErrorInfo changes it only to a device status other than
            // "1". A device status of "2", for example, leaves statusInfo at "2" and deviceInfo
            // unchanged.
            statusInfo.TotalStatus = "1";

            // The response is filled through the ref argument, and the returned message status
            // drives the check below.
            MessageScan4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);

            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // A null message status also leaves TotalStatus at "1", so the conversion still runs
            // in that case.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // The caller's deviceInfo is replaced wholesale by a newly converted object rather
                // than updated field by field.
                deviceInfo = MessageScan.V4_8.Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return statusInfo;
        }

        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The SDK request is mapped onto a new message request, and the version is set
            // afterwards so it does not depend on the conversion.
            MessageScan4_8Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = MessageScan.V4_8.Convert.ConfirmParameter.ToReqMessage(reqConfirm);

            // Set function version
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageScan4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            MessageScan4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);

            AddErrorInfo(messageStatusInfo, ref statusInfo);

            // The same "1" check as in GetDeviceInfo controls whether the response is converted.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                    // This assignment replaces the caller's resConfirm reference instead of
                    // copying into the existing object.
                    resConfirm = MessageScan.V4_8.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }

        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageScan4_8Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = MessageScan.V4_8.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            // Set function version
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessageScan4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // ChangeScreen passes a response object by ref like the other calls, but the caller
            // receives only the merged status, and no response conversion happens.
            MessageScan4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo = m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen);

            AddErrorInfo(messageStatusInfo, ref statusInfo);
  
            return statusInfo;
        }

    }

    //class Sequence
}
