/*
 * Adapts SDK-level browser operations to the V4_8 message library. Each public operation converts
 * its SDK request with a V4_8 Convert helper and stamps the configured FunctionVersion on it. It
 * then sends the request through the MainControlManager held since construction. The status that
 * comes back is folded into a new SDK StatusInfo by AddErrorInfo. The SDK status starts as "1" and
 * changes only when the message status is present and not "1", in which case its error entries are
 * converted one at a time with CopyValue.AToB. Confirm is the only operation that returns data,
 * and it converts the response back only when the final status is still "1".
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Sequence
{
    /// <summary>
    /// Sequenceでメッセージ系処理のClass

    /// </summary>
    class Sequence : SequenceGeneralBrowserLibrary.SequenceManager
    {
        // MainControlManagerインスタンス
        private MessageGeneralBrowser4_8Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor

        /// </summary>
        public Sequence(MessageGeneralBrowser4_8Library.MainControlManager main)
        {
            // Every operation sends its message through this manager, and the manager also
            // supplies the FunctionVersion stamped on each request. It is not checked for null
            // here, so a null argument only surfaces on the first operation call.
            m_Main = main;
        }
        /// <summary>
        /// StatusErrorInfoのエラーをAddする
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(
            MessageGeneralBrowser4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A null status from the manager is treated like success: nothing is changed, and the
            // caller keeps the "1" it started with. For example, a message status of "0" with two
            // error entries gives the result TotalStatus "0" and two converted entries.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // A failed status is copied even without an error list, so the result does not
                // keep its "1" when the device did not report success.
                //NORMALは処理対象外
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // Both levels are checked. A failed status with no list, or a list with no
                // StatusErrorInfo collection, still returns the copied TotalStatus and leaves
                // ErrorInfoList untouched.
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {
                    // The list is created only when it is absent, so entries already in
                    // sequenceStatusInfo are kept and new ones are appended after them.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }
                    foreach (var statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // Both sides are held as object because AToB takes its output by ref as
                        // object. Output starts as an empty SDK StatusErrorInfo for AToB to fill
                        // in.
                        object input = statusErrorInfo;
                        object output = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        //String→各値の変換で処理できるため、変換だけ行う
                        if (new SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.CopyValue().AToB(input, ref output))
                        {
                            // An entry is added only when AToB reports success, so an entry it
                            // cannot convert is skipped without changing TotalStatus. The
                            // converted object is cloned before it is added.
                            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfoSDK =
                                ((SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)output).Clone();
                            sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfoSDK);
                        }
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        #region 入力
        /// <summary>
        /// Confirmメソッド
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns></returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // Logs the runtime class name and this method's name on entry. GetType() reports the
            // actual instance type, not the declaring class.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //--型変換
            var appReqExtConfirm = SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // The FunctionVersion from the manager's device communication settings is set after
            // conversion, so it overrides whatever the converter left in that field.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //--MainControlManagerメソッド呼び出し
            var appResExtConfirm = new MessageGeneralBrowser4_8Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            // A new status object is created on each call, so no error information carries over
            // between operations.
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo()
            {
                TotalStatus = "1"//まずは正常を入れておく
            };
            // The manager call runs first and fills appResExtConfirm through ref, and its returned
            // status is merged afterwards. The response is therefore ready before the check below.
            // On any status other than "1", resConfirm is left as the caller passed it.
            AddErrorInfo(
                m_Main.AppReqExtConfirm(
                appReqExtConfirm,
                ref appResExtConfirm),
                ref sequenceStatusInfo);
            //--型変換
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                //成功時のみ値を設定する
                resConfirm = SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            //--結果出力
            return sequenceStatusInfo;
        }
        /// <summary>
        /// ChangeScreenメソッド
        /// </summary>
        /// <param name="reqChangeScreen"></param>
        /// <returns></returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // Follows the same steps as Confirm, but no response data is handed back; only the
            // merged status is returned.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //--型変換
            var appReqExtChangeScreen = SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //--MainControlManagerメソッド呼び出し
            var appResExtChangeScreen = new MessageGeneralBrowser4_8Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo()
            {
                TotalStatus = "1"//まずは正常を入れておく
            };
            AddErrorInfo(
                m_Main.AppReqExtChangeScreen(
                appReqExtChangeScreen,
                ref appResExtChangeScreen),
                ref sequenceStatusInfo);
            //--結果出力
            return sequenceStatusInfo;
        }
        /// <summary>
        /// CloseApplicationメソッド
        /// </summary>
        /// <param name="reqCloseApplication"></param>
        /// <returns></returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            // Uses the ChangeScreen pattern with the CloseApplication converter and manager call.
            // The result depends only on the returned status.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //--型変換
            var appReqExtCloseApplication = SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //--MainControlManagerメソッド呼び出し
            var appResExtCloseApplication = new MessageGeneralBrowser4_8Library.IF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo()
            {
                TotalStatus = "1"//まずは正常を入れておく
            };
            AddErrorInfo(
                m_Main.AppReqExtCloseApplication(
                appReqExtCloseApplication,
                ref appResExtCloseApplication),
                ref sequenceStatusInfo);
            //--結果出力
            return sequenceStatusInfo;
        }
        /// <summary>
        /// SetJobReceiptStateメソッド
        /// </summary>
        /// <param name="reqSetJobReceiptState"></param>
        /// <returns></returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            // Uses the same convert, stamp, send and merge steps, and the caller sees only the
            // StatusInfo.
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //--型変換
            var appReqExtSetJobReceiptState = SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //--MainControlManagerメソッド呼び出し
            var appResExtSetJobReceiptState = new MessageGeneralBrowser4_8Library.IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo()
            {
                TotalStatus = "1"//まずは正常を入れておく
            };
            AddErrorInfo(
                m_Main.AppReqExtSetJobReceiptState(
                appReqExtSetJobReceiptState,
                ref appResExtSetJobReceiptState),
                ref sequenceStatusInfo);
            //--結果出力
            return sequenceStatusInfo;
        }
        /// <summary>
        /// StartJobメソッド
        /// </summary>
        /// <param name="reqStartJob"></param>
        /// <returns></returns>
        public override SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            // Likewise returns only the merged status, so a null status from the manager yields
            // "1".
            CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //--型変換
            var appReqExtStartJob = SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //--MainControlManagerメソッド呼び出し
            var appResExtStartJob = new MessageGeneralBrowser4_8Library.IF.AppResExtStartJobNS.AppResExtStartJob();
            SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo()
            {
                TotalStatus = "1"//まずは正常を入れておく
            };
            AddErrorInfo(
                m_Main.AppReqExtStartJob(
                appReqExtStartJob,
                ref appResExtStartJob),
                ref sequenceStatusInfo);

            //--結果出力
            return sequenceStatusInfo;
        }
        #endregion
    }
}
