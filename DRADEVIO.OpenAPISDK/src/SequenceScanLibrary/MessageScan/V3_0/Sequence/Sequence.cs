/*
 * Translates SDK device-info, confirm and change-screen calls into MessageScan 3.0 request
 * messages and sends them through the MainControlManager passed to the constructor. Each public
 * method builds the request, converting the SDK request where one is given, and stamps it with the
 * function version from the manager's communication setting. It sends the request and folds the
 * returned status into an SDK StatusInfo seeded with "1". The response is converted into the
 * caller's ref argument only while that status is still "1". AddErrorInfo is the shared step that
 * carries a failing status and its error entries across.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library;
using MessageScanInterface = DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan3_0Library.MainControlManager;
    /// <summary>
    /// Apart from the manager it declares no fields, so one instance serves any number of calls in
    /// any order.
    /// </summary>
    internal class Sequence: SequenceManager
    {
        /// <summary>
        /// Every request goes through this manager, and every function version is read from its
        /// DeviceCommunicationSetting.
        /// </summary>
        private MainControlManager m_Main;

        public Sequence(MainControlManager main)
        {
            this.m_Main = main;
        }

        // +++
        // StatusInfoつけかえ(アプリ→SDK)
        private void AddErrorInfo(MessageScanInterface.StatusInfoNS.StatusInfo messageStatusInfo,
            ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            
            // Only a non-"1" total status is copied, its errors when it carries an error list; a
            // null status or a "1" status leaves the caller's status untouched, so it keeps the
            // "1" it was seeded with.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The failing status is copied even when no error entries come with it, so the
                // caller still sees the failure.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    // The status is already copied at this point, so an absent list only means no
                    // error entries are added.
                    return;
                }
                // The SDK list is created only when the first error entries arrive, so a
                // successful status keeps a null list.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageScanInterface.StatusInfoNS.StatusErrorInfo tempErrorInfo in
                    messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object ObjInput = tempErrorInfo;
                    // AToB takes its output by ref as an object, so both sides are held as object.
                    // The output starts as an empty SDK StatusErrorInfo, which the cast below
                    // relies on.
                    object ObjOutput = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // An entry is added only when AToB returns true, so an entry that fails to
                    // copy is dropped without changing the total status.
                    if (new Convert.CopyValue().AToB(ObjInput, ref ObjOutput))
                    {
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo tempErrorInfo2 =
                            ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ObjOutput).Clone();
                        // Entries are appended, so any entries already in the caller's list are
                        // kept ahead of the new ones.
                        sequenceStatusInfo.ErrorInfoList.Add(tempErrorInfo2);
                    }
                }
            }
        }
        // ---

        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);


            // Device info takes no SDK input, so the request carries only the function version.
            MessageScanInterface.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo sdkReqMessage =
                  new MessageScanInterface.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            //機能バージョンの取得
            sdkReqMessage.FunctionVersion 
                = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanInterface.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo sdkResMessage =
                  new MessageScanInterface.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // The "1" seed is the success value, because AddErrorInfo overwrites it only for a
            // status other than "1".
            statusInfo.TotalStatus = "1";

            // +++
            // MessageScanのAPIからStatusInfoTypeのオブジェクトが返却された場合、SDKのStatusInfoにつめかえる
            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(sdkReqMessage, ref sdkResMessage),
                ref statusInfo);
            // ---

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // On failure deviceInfo is left as the caller passed it, so callers must check the
                // returned status before using it.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(sdkResMessage);
            }
            return statusInfo;
        }

        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(
                SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref
                SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "."
              + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            
            MessageScanInterface.AppReqExtConfirmNS.AppReqExtConfirm sdkReqMessage =
                  SequenceScanLibrary.MessageScan.V3_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The version is set after conversion, so it overrides anything the conversion copied
            // into that member.
            sdkReqMessage.FunctionVersion
                = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanInterface.AppResExtConfirmNS.AppResExtConfirm sdkResMessage =
              new MessageScanInterface.AppResExtConfirmNS.AppResExtConfirm();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // +++
            // MessageScanのAPIからStatusInfoTypeのオブジェクトが返却された場合、SDKのStatusInfoにつめかえる
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(sdkReqMessage, ref sdkResMessage),
                ref statusInfo);
            // ---

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only on success; otherwise the caller's object stays as
                // it was.
                resConfirm = SequenceScanLibrary.MessageScan.V3_0.Convert.ConfirmParameter.ToResSdkIF(sdkResMessage);
            }
            return statusInfo;
        }

        /// <summary>
        /// Unlike the other two calls, this one hands back only the status, with no result copied
        /// to the caller.
        /// </summary>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
          SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "."
              + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            
            MessageScanInterface.AppReqExtChangeScreenNS.AppReqExtChangeScreen sdkReqMessage =
                  SequenceScanLibrary.MessageScan.V3_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            sdkReqMessage.FunctionVersion
                = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScanInterface.AppResExtChangeScreenNS.AppResExtChangeScreen sdkResMessage =
              new MessageScanInterface.AppResExtChangeScreenNS.AppResExtChangeScreen();

            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // +++
            // MessageScanのAPIからStatusInfoTypeのオブジェクトが返却された場合、SDKのStatusInfoにつめかえる
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(sdkReqMessage, ref sdkResMessage),
                ref statusInfo);
            // ---

            return statusInfo;
        }
    }
}
