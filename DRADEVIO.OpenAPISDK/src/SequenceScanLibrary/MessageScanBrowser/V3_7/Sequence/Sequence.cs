/*
 * Carries out each browser-sequence call against the scan browser message interface. Each call
 * builds the device request (through a Convert class, or directly for GetDeviceInfo), stamps the
 * function version from the main controller's communication settings, sends it through the
 * matching m_Main call, and folds the returned device status into a fresh StatusInfo. That status
 * starts as "1", and AddErrorInfo overwrites it, along with any error list, only when the device
 * reports something else. Confirm and GetDeviceInfo convert the response back only while the
 * status is still "1", and the other four methods return the status alone.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.MFPLogInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Sequence
{
    /// <summary>
    /// 関数シーケンスの内部処理クラス（関数名単位）
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MainControlクラスのメンバ変数
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.MainControlManager main)
        {
            // The controller supplies both the function version and every device call, so it must
            // be non-null before any sequence method runs.
            m_Main = main;
        }

        /// <summary>
        /// Folds a device status into the SDK status passed by reference, which each caller has
        /// seeded with "1". For example, a device status of "2" carrying two error entries sets
        /// TotalStatus to "2" and appends each entry whose conversion succeeds, while a null device
        /// status or one of "1" leaves the seed untouched.
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // m_MFPLogInfo is not declared in this class and comes from SequenceManager. The
            // logged name uses the runtime type.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Only a non-normal device status is copied across, with or without an error list;
            // its errors are copied when an error list is present.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // Replacing the seed here is what later stops Confirm and GetDeviceInfo from
                // converting their responses.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // With no error list, the non-normal status set above still stands, and only the
                // entries are skipped.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // The list is created only when missing, so entries already on the SDK status
                    // are kept and added to.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    // Each device entry is converted on its own, so one failed conversion does not
                    // stop the rest.
                    foreach (MessageScanBrowser3_7Library.IF.StatusInfoNS.StatusErrorInfo statusError in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // StatusErrorInfo変換
                        object input = statusError;
                        // The target is typed as object because AToB takes both sides as object
                        // and takes the output by ref.
                        object output = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        // A new copier is made for each entry, so nothing is carried between
                        // iterations.
                        CopyValue copy = new CopyValue();
                        // A false result drops this entry without adding anything for it.
                        if (copy.AToB(input, ref output))
                        {
                            // The list receives the clone of the converted object, not the object
                            // itself.
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo errorInfo = ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)output).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(errorInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// メソッド名： Confirm<br/>
        /// 作成日　：2014年3月17日<br/>
        /// 処理概要：関数名 Confirm　の内部処理<br/>
        /// 更新履歴：2014/03/17 初版<br/>
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // The steps run in order: convert the request, set the version, call the device, merge
            // its status, and convert the response only on success.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // パラメータ変換
            MessageScanBrowser3_7Library.IF.AppReqExtConfirmNS.AppReqExtConfirm messageReqConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The ConfirmParameter key table does not list FunctionVersion, so it is set here
            // after the copy, and this assignment decides the value sent.
            messageReqConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //　MFPアクセスロジック
            MessageScanBrowser3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm messageResConfirm = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // A fresh status is made per call, so no error from an earlier call carries over.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // The status is seeded as normal and remains "1" unless AddErrorInfo copies a
            // different device status.
            statusInfo.TotalStatus = "1";

            // The device call returns its status, and the response comes back through ref. Both
            // are used only after this line.
            AddErrorInfo(m_Main.AppReqExtConfirm(messageReqConfirm, ref messageResConfirm), ref statusInfo);

            // TotalStautsが1（正常）の時のみ、レスポンスの変換を行う
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only here, so on a non-normal status the caller's object
                // comes back as it was passed in.
                resConfirm = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.ConfirmParameter.ToResSdkIF(messageResConfirm);
            }
            // Callers should check TotalStatus before relying on resConfirm.
            return statusInfo;
        }/// <summary>
        /// メソッド名： GetDeviceInfo<br/>
        /// 作成日　：2014年3月17日<br/>
        /// 処理概要：関数名 GetDeviceInfo　の内部処理<br/>
        /// 更新履歴：2014/03/17 初版<br/>
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // No request converter is used here: the message is created empty and only its
            // function version is set.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // パラメータ変換
            MessageScanBrowser3_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo messageReqGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            messageReqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //　MFPアクセスロジック
            MessageScanBrowser3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo messageResGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // This uses the same "1" seed as Confirm, so a null device status counts as success
            // and the response is converted.
            statusInfo.TotalStatus = "1";

            // The device response arrives through ref and is read only after its status has been
            // merged.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(messageReqGetDeviceInfo, ref messageResGetDeviceInfo), ref statusInfo);

            // TotalStautsが1（正常）の時のみ、レスポンスの変換を行う
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo keeps the caller's value when the status is not "1".
                deviceInfo = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.DeviceInfoParameter.ToResSdkIF(messageResGetDeviceInfo);
            }
            return statusInfo;
        }/// <summary>
        /// メソッド名： ChangeScreen<br/>
        /// 作成日　：2014年3月17日<br/>
        /// 処理概要：関数名 ChangeScreen　の内部処理<br/>
        /// 更新履歴：2014/03/17 初版<br/>
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // This call only sends: the device response object exists for the ref parameter but is
            // neither converted nor returned.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // パラメータ変換
            MessageScanBrowser3_7Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen messageReqChangeScreen = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The version comes from the controller settings, not from reqChangeScreen, since the
            // ChangeScreenParameter table does not map it.
            messageReqChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //　MFPアクセスロジック
            MessageScanBrowser3_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen messageResChangeScreen = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The returned status is the only result, and device errors reach the caller only
            // through it.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(messageReqChangeScreen, ref messageResChangeScreen), ref statusInfo);
            return statusInfo;
        }/// <summary>
        /// メソッド名： CloseApplication<br/>
        /// 作成日　：2014年3月17日<br/>
        /// 処理概要：関数名 CloseApplication　の内部処理<br/>
        /// 更新履歴：2014/03/17 初版<br/>
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            // This follows the same send-only pattern as ChangeScreen, with a request that carries
            // two copied properties plus the version.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // パラメータ変換
            MessageScanBrowser3_7Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication messageReqCloseApplication = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            messageReqCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //　MFPアクセスロジック
            MessageScanBrowser3_7Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication messageResCloseApplication = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // messageResCloseApplication is passed for the device to fill but is not read
            // afterwards.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(messageReqCloseApplication, ref messageResCloseApplication), ref statusInfo);
            return statusInfo;
        }/// <summary>
        /// メソッド名： SetJobReceiptState<br/>
        /// 作成日　：2014年3月17日<br/>
        /// 処理概要：関数名 SetJobReceiptState　の内部処理<br/>
        /// 更新履歴：2014/03/17 初版<br/>
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            // This call only sends, like ChangeScreen, and the outcome reaches the caller only
            // through the returned status.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // パラメータ変換
            MessageScanBrowser3_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState messageReqSetJobReceiptState = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            // The version is assigned after conversion, so the controller's configured version is
            // what gets sent, whatever the SDK request holds.
            messageReqSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //　MFPアクセスロジック
            MessageScanBrowser3_7Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState messageResSetJobReceiptState = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // A non-"1" device status and its errors surface here exactly as in the other methods.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(messageReqSetJobReceiptState, ref messageResSetJobReceiptState), ref statusInfo);
            return statusInfo;
        }/// <summary>
        /// メソッド名： StartJob<br/>
        /// 作成日　：2014年3月17日<br/>
        /// 処理概要：関数名 StartJob　の内部処理<br/>
        /// 更新履歴：2014/03/17 初版<br/>
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            // This call only sends, and nothing from the device's start-job response is passed
            // back to the caller.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // パラメータ変換
            MessageScanBrowser3_7Library.IF.AppReqExtStartJobNS.AppReqExtStartJob messageReqStartJob = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            messageReqStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //　MFPアクセスロジック
            MessageScanBrowser3_7Library.IF.AppResExtStartJobNS.AppResExtStartJob messageResStartJob = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // This merges the device status. StartJobParameter copied in the job control and
            // registration before this call.
            AddErrorInfo(m_Main.AppReqExtStartJob(messageReqStartJob, ref messageResStartJob), ref statusInfo);
            return statusInfo;
        }    }
}
