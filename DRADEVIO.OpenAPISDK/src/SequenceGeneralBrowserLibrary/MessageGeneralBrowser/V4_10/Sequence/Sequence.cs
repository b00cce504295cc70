/*
 * Carries out six general-browser operations against the 4_10 message layer through one
 * MainControlManager, the only state the calls share. Each operation follows the same path:
 * convert the SDK request with the matching 4_10 converter, stamp the FunctionVersion read from
 * the manager's communication settings, call the manager, and merge the device status into a fresh
 * StatusInfo that starts at "1". AddErrorInfo does that merge for every operation. Only Confirm
 * converts the device reply back into SDK form, and only when the merged status is still "1"; the
 * other operations return the status alone.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using AppRes = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF;
using Con = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Sequence
{
    /// <summary>
    /// GeneralBrowserOperation_4_10シーケンスクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MainControlManager
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.MainControlManager main)
        {
            // No null check is made here, yet every operation reads
            // m_Main.DeviceCommunicationSetting and calls m_Main, so a non-null manager is needed
            // before any operation runs.
            m_Main = main;
        }

        /// <summary>
        /// 戻り値のステータスにエラーがあるかどうかの判定を行います。
        /// </summary>
        /// <param name="messageStatusInfo">戻り値のステータス情報</param>
        /// <param name="sequenceStatusInfo">戻り値のステータス情報格納先</param>
        private void AddErrorInfo(AppRes.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The status is merged when the device status is present and is not "1", its errors
            // when it also carries an error list; a null status or a "1" status leaves the
            // caller's status untouched, so it stays "1".
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The device status replaces the caller's "1" before the error list is examined,
                // so a failing status is reported even when no error details come back.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    // Without an error list the method stops with only TotalStatus changed,
                    // leaving the caller's ErrorInfoList as it was.
                    return;
                }
                // The list is created only when missing, so errors are appended to any list the
                // caller already holds rather than replacing it.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // Example: a status other than "1" arrives with three device errors, and
                // CopyValue.AToB succeeds for two of them; the caller ends up with that status and
                // two appended entries.
                foreach (AppRes.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object tarObj = error;
                    // AToB takes its target by ref as object, so both sides are held as object and
                    // the target starts as an empty SDK StatusErrorInfo.
                    object targetObj = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry whose copy fails is skipped without notice; the status already set
                    // still reports the failure.
                    if (new Convert.CopyValue().AToB(tarObj, ref targetObj))
                    {
                        // The list keeps a clone, not the converted object itself.
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo val = ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)targetObj).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(val);
                    }
                }
            }
        }

        /// <summary>
        /// このメソッドは、MainControlManagerクラスのAppReqExtConfirmメソッドを呼び出し、バージョンを考慮した変換を行います。<br></br>
        /// MFPのタッチパネル上に、アプリケーション確認メッセージを表示を行います。
        /// </summary>
        /// <param name="reqConfirm">Confirmメソッドの要求メッセージ</param>
        /// <param name="resConfirm">Confirmメソッドの応答メッセージ</param>
        /// <returns>Confirmメソッドの戻り値</returns>
        public override OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Traces the class and method name with m_MFPLogInfo before any conversion or device
            // call.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SDK IFの要求メッセージ ⇒ MessageGeneralBrowserV4_10 の IF に変換する
            AppRes.AppReqExtConfirmNS.AppReqExtConfirm reqMessage = Con.ConfirmParameter.ToReqMessage(reqConfirm);

            /* ********** ↓ソケット通信プロトコルバージョン情報↓ ********** */
            // ファンクションバージョン[FunctionVersion] = DeviceCommunicationSettingインスタンスから取得『FunctionVersion』
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /* ********** ↑ソケット通信プロトコルバージョン情報↑ ********** */

            // MessageGeneralBrowserのメソッドを呼び出す
            AppRes.AppResExtConfirmNS.AppResExtConfirm resMessage = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // The status starts at "1" and AddErrorInfo overwrites it only with a device status
            // other than "1". It therefore stays "1" when the device reports "1" or returns no
            // status at all.
            OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo rtnStatus = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            rtnStatus.TotalStatus = "1";

            // m_Main fills resMessage through ref and returns the device status, which
            // AddErrorInfo merges into rtnStatus.
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref rtnStatus);

            // The reply is converted only on success. On any other status the caller's resConfirm
            // is left exactly as passed in, so callers check the returned status before reading
            // it.
            if (rtnStatus.TotalStatus.Equals("1"))
            {  
                // MessageGeneralBrowserV4_10 の 応答メッセージ ⇒ SDK IF  の OpenAPISDK.GeneralBrowser.IF に変換する
                resConfirm = Con.ConfirmParameter.ToResSdkIF(resMessage);
            }
            return rtnStatus;
        }

        /// <summary>
        /// このメソッドは、MainControlManagerクラスのAppReqExtChangeScreenメソッドを呼び出し、バージョンを考慮した変換を行います。<br></br>
        /// MFPのタッチパネル上にシンクライアントアプリケーションを表示を行います。
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreenメソッドの要求メッセージ</param>
        /// <returns>ChangeScreenメソッドの戻り値</returns>
        public override OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SDK IFの要求メッセージ ⇒ MessageGeneralBrowserV4_10 の IF に変換する
            AppRes.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqMessage = Con.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            /* ********** ↓ソケット通信プロトコルバージョン情報↓ ********** */
            // ファンクションバージョン[FunctionVersion] = DeviceCommunicationSettingインスタンスから取得『FunctionVersion』
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /* ********** ↑ソケット通信プロトコルバージョン情報↑ ********** */

            // MessageGeneralBrowserのメソッドを呼び出す
            AppRes.AppResExtChangeScreenNS.AppResExtChangeScreen resMessage = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            // A new status object per call keeps errors from earlier operations out of this
            // result, since AddErrorInfo appends to an existing list.
            OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo rtnStatus = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            rtnStatus.TotalStatus = "1";

            // Only the status is used; whatever m_Main writes into resMessage is dropped, unlike
            // in Confirm.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref rtnStatus);

            // The returned status is the caller's only outcome, since no response data reaches it.
            return rtnStatus;
        }

        /// <summary>
        /// このメソッドは、MainControlManagerクラスのAppReqExtCloseApplicationメソッドを呼び出し、バージョンを考慮した変換を行います。<br></br>
        /// シンクライアントアプリケーション（本アプリケーション）から本体の別アプリケーションへ切り替えます。
        /// </summary>
        /// <param name="reqCloseApplication">CloseApplicationメソッドの要求メッセージ</param>
        /// <returns>CloseApplicationメソッドの戻り値</returns>
        public override OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SDK IFの要求メッセージ ⇒ MessageGeneralBrowserV4_10 の IF に変換する
            AppRes.AppReqExtCloseApplicationNS.AppReqExtCloseApplication reqMessage = Con.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            /* ********** ↓ソケット通信プロトコルバージョン情報↓ ********** */
            // ファンクションバージョン[FunctionVersion] = DeviceCommunicationSettingインスタンスから取得『FunctionVersion』
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /* ********** ↑ソケット通信プロトコルバージョン情報↑ ********** */

            // MessageGeneralBrowserのメソッドを呼び出す
            AppRes.AppResExtCloseApplicationNS.AppResExtCloseApplication resMessage = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            // As in the other operations, the status starts at "1" so that only a device status
            // other than "1" changes it.
            OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo rtnStatus = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            rtnStatus.TotalStatus = "1";

            // The reply object is filled by m_Main and then discarded; the caller sees only the
            // merged status.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref rtnStatus);

            return rtnStatus;
        }

        /// <summary>
        /// このメソッドは、MainControlManagerクラスのAppReqExtSetJobReceiptStateメソッドを呼び出し、バージョンを考慮した変換を行います。<br></br>
        /// ジョブ受信状態を設定します。
        /// </summary>
        /// <param name="reqSetJobReceiptState">SetJobReceiptStateメソッドの要求メッセージ</param>
        /// <returns>SetJobReceiptStateメソッドの戻り値</returns>
        public override OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SDK IFの要求メッセージ ⇒ MessageGeneralBrowserV4_10 の IF に変換する
            AppRes.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState reqMessage = Con.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            /* ********** ↓ソケット通信プロトコルバージョン情報↓ ********** */
            // ファンクションバージョン[FunctionVersion] = DeviceCommunicationSettingインスタンスから取得『FunctionVersion』
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /* ********** ↑ソケット通信プロトコルバージョン情報↑ ********** */

            // MessageGeneralBrowserのメソッドを呼び出す
            AppRes.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState resMessage = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            // FunctionVersion was assigned after conversion, so it overrides whatever value the
            // converter left on reqMessage before this request is sent.
            OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo rtnStatus = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            rtnStatus.TotalStatus = "1";

            // Any device errors land in rtnStatus through AddErrorInfo; the filled resMessage is
            // not returned.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref rtnStatus);

            // "1" here means no device status other than "1" came back.
            return rtnStatus;
        }

        /// <summary>
        /// このメソッドは、MainControlManagerクラスのAppReqExtStartJobメソッドを呼び出し、バージョンを考慮した変換を行います。<br></br>
        /// ジョブの開始を通知します。
        /// </summary>
        /// <param name="reqStartJob">StartJob通知のリクエストメッセージ</param>
        /// <returns>StartJob通知を送信した戻り値</returns>
        public override OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SDK IFの要求メッセージ ⇒ MessageGeneralBrowserV4_10 の IF に変換する
            AppRes.AppReqExtStartJobNS.AppReqExtStartJob reqMessage = Con.StartJobParameter.ToReqMessage(reqStartJob);

            /* ********** ↓ソケット通信プロトコルバージョン情報↓ ********** */
            // ファンクションバージョン[FunctionVersion] = DeviceCommunicationSettingインスタンスから取得『FunctionVersion』
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /* ********** ↑ソケット通信プロトコルバージョン情報↑ ********** */

            // MessageGeneralBrowserのメソッドを呼び出す
            AppRes.AppResExtStartJobNS.AppResExtStartJob resMessage = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            // A new status per call, starting at "1", as in the other operations.
            OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo rtnStatus = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            rtnStatus.TotalStatus = "1";

            // The manager is called only after conversion and the FunctionVersion assignment, so
            // the request always carries the version from the current communication settings.
            AddErrorInfo(m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref rtnStatus);

            // No StartJob response data is returned; only the merged status is.
            return rtnStatus;
        }

        /// <summary>
        /// このメソッドは、MainControlManagerクラスのAppReqExtStartStopPollingメソッドを呼び出し、バージョンを考慮した変換を行います。<br></br>
        /// ポーリングの開始／停止を要求します。
        /// </summary>
        /// <param name="reqStartStopPolling">StartStopPolling通知のリクエストメッセージ</param>
        /// <returns>StartStopPolling通知の戻り値</returns>
        public override OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartStopPolling(OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SDK IFの要求メッセージ ⇒ MessageGeneralBrowserV4_10 の IF に変換する
            AppRes.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling reqMessage = Con.StartStopPollingParameter.ToReqMessage(reqStartStopPolling);

            /* ********** ↓ソケット通信プロトコルバージョン情報↓ ********** */
            // ファンクションバージョン[FunctionVersion] = DeviceCommunicationSettingインスタンスから取得『FunctionVersion』
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            /* ********** ↑ソケット通信プロトコルバージョン情報↑ ********** */

            // MessageGeneralBrowserのメソッドを呼び出す
            AppRes.AppResExtStartStopPollingNS.AppResExtStartStopPolling resMessage = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtStartStopPollingNS.AppResExtStartStopPolling();
            // Same pattern: a fresh status that AddErrorInfo may overwrite and extend.
            OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo rtnStatus = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            rtnStatus.TotalStatus = "1";

            // The device reply in resMessage is discarded after the call; only its status is
            // merged.
            AddErrorInfo(m_Main.AppReqExtStartStopPolling(reqMessage, ref resMessage), ref rtnStatus);

            // The caller tells success from failure only by whether TotalStatus is still "1".
            return rtnStatus;
        }

    }
}
