/*
 * Adapts the sequence-layer calls Confirm, ChangeScreen, CloseApplication, SetJobReceiptState and
 * StartJob to the 4.0 message library, through the MainControlManager given at construction. Each
 * public method converts its request with the matching V4_0 Convert class and stamps the
 * FunctionVersion from the manager's device communication setting. It then sends the request
 * through the manager's AppReqExt method and merges the returned message status into a new
 * sequence StatusInfo via AddErrorInfo. Confirm is the only method that converts a reply back, and
 * only when the merged total status is still "1". The manager is the state every call shares. The
 * m_MFPLogInfo used for tracing is not declared here and comes from SequenceManager.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Sequence
{
    /// <summary>
    /// シーケンスクラスです。
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// メインコントロールマネージャクラスです。
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="main">メインコントロールマネージャクラスです。</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.MainControlManager main)
        {
            // Stored without a null check; every public method dereferences m_Main, so a null
            // manager fails on the first call rather than here.
            m_Main = main;
        }

        #region プライベートメソッド

        /// <summary>
        /// エラー情報設定メソッドです。
        /// </summary>
        /// <param name="messageStatusInfo">ステータス情報クラスです。</param>
        /// <param name="sequenceStatusInfo">ステータス情報クラスです。</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            //判定
            if (messageStatusInfo != null && "1" != messageStatusInfo.TotalStatus)
            {
                // A non-"1" total status is copied even when the message carries no error list, so
                // a failure without details still reaches the caller as a failure. A null
                // messageStatusInfo changes nothing, leaving the caller's initial "1" in place.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            // Repeats the status test and also requires an error list, so the loop below runs only
            // for a failed reply that has entries to copy.
            if (messageStatusInfo != null && "1" != messageStatusInfo.TotalStatus &&
                messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                //型変換
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when first needed, so a success result keeps a null
                // ErrorInfoList. Entries already present are kept and new ones are appended after
                // them.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The sequence-side list type differs from the message-side one, so entries
                    // cannot be shared and each one is rebuilt below.
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // For example, a reply with a non-"1" status and two StatusErrorInfo entries
                // yields that status plus two appended sequence entries, provided both copies
                // succeed.
                foreach (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo obj in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    //型変換
                    object preCloneObject = obj;
                    // The target is created as the sequence-side type but held as object, because
                    // AToB takes its destination by ref object.
                    object cloneObject = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // AToB reports success as a bool; an entry whose copy returns false is
                    // skipped, so the result can hold fewer errors than the reply.
                    if (new SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.CopyValue().AToB(preCloneObject, ref cloneObject))
                    {
                        // The copied object is cloned before it is stored, and the clone is what
                        // goes into the list.
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo clone = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)cloneObject).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(clone);
                    }
                }
            }
        }

        #endregion プライベートメソッド

        #region パブリックメソッド

        /// <summary>
        /// 操作確認メソッドです。
        /// </summary>
        /// <param name="reqConfirm">アプリ連携機能1.0版固有引数インタフェース <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm"/>です。</param>
        /// <param name="resConfirm">アプリ連携機能1.0版固有戻り値インタフェース <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm"/> です。</param>
        /// <returns>ステータス情報クラス <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo"/> です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // GetType() gives the runtime type, so the trace reads "Call Sequence.Confirm Method"
            // for this class and would show a subclass name if one were used.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //型変換
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm messageConfirm = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // Set after conversion, so any FunctionVersion the converter produced is replaced by
            // the one from the manager's device communication setting.
            messageConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //インスタンス生成
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm messageResConfirm = new OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // Each call builds its own status object, so results from separate calls never share
            // an error list.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo returnValue = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // "1" is the success value that AddErrorInfo leaves in place; only a reply with a
            // different total status overwrites it.
            returnValue.TotalStatus = "1";

            //メッセージメソッド送信
            AddErrorInfo(m_Main.AppReqExtConfirm(messageConfirm, ref messageResConfirm), ref returnValue);

            // The reply is converted only on success. On failure resConfirm is left as the caller
            // passed it, and the returned status holds the error details.
            if (returnValue.TotalStatus.Equals("1"))
            {
                //型変換
                resConfirm = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.ConfirmParameter.ToResSdkIF(messageResConfirm);
            }

            // The caller gets "1" or the device's non-"1" status, together with any converted
            // error entries.
            return returnValue;
        }

        /// <summary>
        /// 画面遷移依頼メソッドです。
        /// </summary>
        /// <param name="reqChangeScreen">アプリ連携機能1.0版固有引数インタフェース <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen"/>です。</param>
        /// <returns>ステータス情報クラス <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo"/> です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // Follows the same trace, convert, send and merge order as Confirm, but has no reply
            // fields to hand back.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //型変換
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen messageChangeScreen = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // The device-configured version again overrides whatever the converter placed in the
            // request.
            messageChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //インスタンス生成
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen messageResChangeScreen = new OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo returnValue = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // Starts as success, and AddErrorInfo replaces it only when the device reports a
            // different total status.
            returnValue.TotalStatus = "1";

            //メッセージメソッド送信
            AddErrorInfo(m_Main.AppReqExtChangeScreen(messageChangeScreen, ref messageResChangeScreen), ref returnValue);

            // Only the merged status reaches the caller; the screen-change reply object is not
            // converted.
            return returnValue;
        }

        /// <summary>
        /// アプリケーション終了メソッドです。
        /// </summary>
        /// <param name="reqCloseApplication">アプリ連携機能1.0版固有引数インタフェース <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication"/>です。</param>
        /// <returns>ステータス情報クラス <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo"/> です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            // Same sequence as ChangeScreen, using the close-application converter and manager
            // method.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //型変換
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication messageCloseApplication = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            // Stamped after conversion, like every request in this class.
            messageCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //インスタンス生成
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication messageResCloseApplication = new OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo returnValue = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // As in Confirm, the method reports failure only if the merged reply status is
            // something other than "1".
            returnValue.TotalStatus = "1";

            //メッセージメソッド送信
            AddErrorInfo(m_Main.AppReqExtCloseApplication(messageCloseApplication, ref messageResCloseApplication), ref returnValue);

            // The status is the method's only output; nothing from messageResCloseApplication is
            // returned.
            return returnValue;
        }

        /// <summary>
        /// ジョブ受理状態更新メソッドです。
        /// </summary>
        /// <param name="reqSetJobReceiptState">アプリ連携機能4.0版固有引数インタフェース <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState"/>です。</param>
        /// <returns>ステータス情報クラス <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo"/> です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            // Same sequence as ChangeScreen, for the job-receipt-state request.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //型変換
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState messageSetJobReceiptState = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            // The version comes from the shared manager setting, so all five requests carry the
            // same FunctionVersion for a given manager.
            messageSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //インスタンス生成
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState messageResSetJobReceiptState = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo returnValue = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // With a null reply status, AddErrorInfo leaves this "1", so the call reads as
            // success.
            returnValue.TotalStatus = "1";

            //メッセージメソッド送信
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(messageSetJobReceiptState, ref messageResSetJobReceiptState), ref returnValue);

            // Returns only the merged status; the reply object is not converted.
            return returnValue;
        }

        /// <summary>
        /// ジョブ投入メソッドです。
        /// </summary>
        /// <param name="reqStartJob">アプリ連携機能4.0版固有引数インタフェース <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob"/>です。</param>
        /// <returns>ステータス情報クラス <see cref="DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo"/> です。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            // Same sequence as ChangeScreen, for the start-job request.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //型変換
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.AppReqExtStartJob messageStartJob = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            // Overrides the converter's value with the device-configured function version.
            messageStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //インスタンス生成
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtStartJobNS.AppResExtStartJob messageResStartJob = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo returnValue = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();

            // Defaults to success and is overwritten with the device's total status only when
            // it is not success.
            returnValue.TotalStatus = "1";

            //メッセージメソッド送信
            AddErrorInfo(m_Main.AppReqExtStartJob(messageStartJob, ref messageResStartJob), ref returnValue);

            // The caller sees only the status; messageResStartJob is not converted.
            return returnValue;
        }

        #endregion パブリックメソッド
    }
}
