/*
 * Carries out the device-info, confirm and change-screen sequence operations by way of the
 * MainControlManager given to the constructor. Each operation builds or converts a message request
 * and sets its function version from the manager's device communication settings. It then sends
 * the request through the manager's matching AppReqExt method and folds the returned message
 * status into a new sequence status that starts at "1". AddErrorInfo is the shared step that may
 * overwrite that status and append converted error entries. GetDeviceInfo and Confirm convert the
 * response into the caller's ref parameter only while the status is still "1", and ChangeScreen
 * returns only the status.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScan4_12Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan;
using SdkMsIF = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF;
using SdkSqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using SdkMsConv = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan4_12Library.MainControlManager;
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once in the constructor, this manager is the object every request is sent through
        /// and also supplies the function version stamped on each request.
        /// </summary>
        MainControlManager m_Main;
        public Sequence(MainControlManager main)
        {
            m_Main = main;
        }

        // レスポンスのエラー情報をシーケンスに返却するエラー情報にセットする。
        private void AddErrorInfo(SdkMsIF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // m_MFPLogInfo is not declared in this class, so the trace uses the log info from the
            // SequenceManager base.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // A TotalStatus of "1" counts as success. The status is copied when the reply
            // exists and is not "1"; its error list is merged when present. Otherwise the caller's
            // status keeps its "1".
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                // TotalStatusの設定。
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when needed, so error entries the caller already holds
                // are kept and new ones are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // This if guards only the foreach that follows, so a failing status with no error
                // list still changes TotalStatus but adds no entries.
                if ((messageStatusInfo.ErrorInfoList != null) && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
                foreach (SdkMsIF.StatusInfoNS.StatusErrorInfo errInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object objIn = errInfo;
                    object objOut = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // AToB fills objOut from the message-side entry, and an entry for which it
                    // returns false is skipped without any trace.
                    if (new SdkMsConv.CopyValue().AToB(objIn, ref objOut) == true)
                    {
                        // A clone of the converted entry is added rather than objOut itself.
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo resErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)objOut).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(resErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// デバイス情報の取得を行う。
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // No converter is used because the only field this request gets is the function
            // version.
            SdkMsIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new SdkMsIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            // 機能バージョン設定
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The empty response is passed by ref so the manager can fill or replace it.
            SdkMsIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new SdkMsIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means a null or successful reply leaves the status as success. For
            // example, a reply with TotalStatus "2" and two error entries turns this into "2" with
            // two entries, and deviceInfo is left as the caller passed it.
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref sequenceStatusInfo);

            // On failure the response is not converted, so a partly filled reply never reaches the
            // caller.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = SdkMsConv.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }
            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイスから送られるイベントの確認
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Only the fields in the converter's table come from reqConfirm, and the function
            // version is added on the next step.
            SdkMsIF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = SdkMsConv.ConfirmParameter.ToReqMessage(reqConfirm);

            // 機能バージョン設定
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            SdkMsIF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new SdkMsIF.AppResExtConfirmNS.AppResExtConfirm();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);

            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced by a new object only on success, otherwise it keeps
                // whatever the caller passed in.
                resConfirm = SdkMsConv.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return sequenceStatusInfo;
        }

        /// <summary>
        /// 操作パネルの画面を遷移させる。
        /// </summary>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            SdkMsIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = SdkMsConv.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            // 機能バージョン設定
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            SdkMsIF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new SdkMsIF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The response object is sent but never read afterwards, so ChangeScreen reports only
            // the merged status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;

        }
    }
}
