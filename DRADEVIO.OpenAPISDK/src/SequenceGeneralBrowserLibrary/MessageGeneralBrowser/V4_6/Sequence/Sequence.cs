/*
 * Passes SDK-side browser requests to the V4_6 message library held in m_Main and turns the
 * outcome back into an SDK status. Each public request method follows the same steps: it traces
 * the call, converts the SDK request with the matching Convert class, stamps the device's function
 * version on it, and calls m_Main with an empty response object. It then merges the returned
 * message status into a fresh sequence status through AddErrorInfo. Confirm is the only method
 * that maps a response back, and only when the status is still "1". Error entries cross between
 * the two libraries through CopyValue.AToB and are then cloned.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using MessageGeneralBrowserIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF;
using MessageGeneralBrowserMain = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.MainControlManager;

using SequenceGeneralBrowserIFCommon = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

using MessageGeneralBrowserConvert = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Sequence
{
    internal class Sequence : SequenceManager
    {
        #region variable

        /// <summary>
        /// Message generalブラウザ関連オブジェクト
        /// </summary>
        private MessageGeneralBrowserMain m_Main;
        #endregion

        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">Message generalブラウザ関連オブジェクト</param>
        public Sequence(MessageGeneralBrowserMain main)
        {
            // The object is kept for the life of this instance and every request method reads it.
            // A null value only fails at the first call, when DeviceCommunicationSetting is read.
            m_Main = main;
        }
        #endregion

        #region private method
        /// <summary>
        /// エラー情報を追加
        /// </summary>
        /// <param name="messageStatusInfo">ステータス情報(メッセージ)</param>
        /// <param name="sequenceStatusInfo">ステータス情報(シーケンス)</param>
        private void AddErrorInfo(MessageGeneralBrowserIF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A message status that is present and not "1" is copied, and its errors are merged
            // when it carries an error list; a null status or a "1" status leaves the sequence
            // status untouched, still "1".
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // TotalStatus is copied before the error list is checked, so a non-"1" status
                // still reaches the caller when the message side supplies no errors.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    // Returning here leaves the sequence ErrorInfoList as it was, which can be
                    // null, so callers must not assume a non-"1" status always has a list.
                    return;
                }
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when there are entries to add. An existing list is
                    // appended to rather than replaced, so any earlier entries stay.
                    sequenceStatusInfo.ErrorInfoList = new SequenceGeneralBrowserIFCommon.StatusInfoNS.ErrorInfoList();
                }

                foreach (MessageGeneralBrowserIF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are held as object because AToB takes its target by ref object.
                    // The target is created first so that AToB has an instance of the SDK type to
                    // fill.
                    var tmpMessageStatusErrorInfo = (Object)messageStatusErrorInfo;
                    object tmpStatusErrorInfo = new SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusErrorInfo();

                    var convert = new MessageGeneralBrowserConvert.CopyValue();
                    // An entry is added only when AToB reports true. Entries it rejects are
                    // dropped, while TotalStatus has already been set from the message status.
                    if (convert.AToB(tmpMessageStatusErrorInfo, ref tmpStatusErrorInfo))
                    {
                        // A clone of the converted entry is what goes into the list, not the
                        // temporary object that AToB filled.
                        SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusErrorInfo)tmpStatusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }
        #endregion

        #region override GeneralControl_WrapperMethod
        /// <summary>
        /// Confirm要求
        /// </summary>
        /// <param name="reqConfirm">Confirm要求</param>
        /// <param name="resConfirm">Confirm応答</param>
        /// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo Confirm(SequenceGeneralBrowserIFCommon.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceGeneralBrowserIFCommon.ResConfirmNS.ResConfirm resConfirm)
        {
            // GetType() gives the runtime type name, so a traced line reads, for example, "Call
            // Sequence.Confirm Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageGeneralBrowserIF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = MessageGeneralBrowserConvert.ConfirmParameter.ToReqMessage(reqConfirm);

            // This assignment comes after the conversion, so the value from the device
            // communication setting is what gets sent, whatever the converter left in
            // FunctionVersion.
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The empty response is passed by ref, so m_Main can fill it or replace it.
            MessageGeneralBrowserIF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new MessageGeneralBrowserIF.AppResExtConfirmNS.AppResExtConfirm();
            SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo();
            // "1" is the starting value. AddErrorInfo changes it only when m_Main returns a
            // non-null status whose TotalStatus differs from "1".
            statusInfo.TotalStatus = "1";

            // A null status from m_Main leaves statusInfo at "1", so the response is converted as
            // if the call had gone through.
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            if (statusInfo.TotalStatus == "1")
            {
                // When the status is anything other than "1", resConfirm is not assigned and the
                // caller keeps the object it passed in.
                resConfirm = MessageGeneralBrowserConvert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }
            return statusInfo;
        }

        /// <summary>
        /// ChangeScreen要求
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreen要求</param>
        /// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo ChangeScreen(SequenceGeneralBrowserIFCommon.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageGeneralBrowserIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqExtChangeScreen = MessageGeneralBrowserConvert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageGeneralBrowserIF.AppResExtChangeScreenNS.AppResExtChangeScreen appResExtChangeScreen = new MessageGeneralBrowserIF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The response object filled by m_Main is not read afterwards. Only the merged status
            // is returned.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// CloseApplication要求
        /// </summary>
        /// <param name="reqCloseApplication">CloseApplication要求</param>
        /// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo CloseApplication(SequenceGeneralBrowserIFCommon.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageGeneralBrowserIF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication appReqExtCloseApplication = MessageGeneralBrowserConvert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);

            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageGeneralBrowserIF.AppResExtCloseApplicationNS.AppResExtCloseApplication appResExtCloseApplication = new MessageGeneralBrowserIF.AppResExtCloseApplicationNS.AppResExtCloseApplication();
            SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The same steps as ChangeScreen apply here. The response from m_Main is discarded and
            // only the status returns.
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// SetJobReceiptState要求
        /// </summary>
        /// <param name="reqSetJobReceiptState">SetJobReceiptState要求</param>
        /// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo SetJobReceiptState(SequenceGeneralBrowserIFCommon.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageGeneralBrowserIF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = MessageGeneralBrowserConvert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);

            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageGeneralBrowserIF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState appResExtSetJobReceiptState = new MessageGeneralBrowserIF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState();
            SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // The result is reported only through the returned status, with no response mapped
            // back to the caller.
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref statusInfo);

            return statusInfo;
        }
        /// <summary>
        /// StartJob要求
        /// </summary>
        /// <param name="reqStartJob">StartJob要求</param>
        /// <returns>ステータス情報</returns>
        public override SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo StartJob(SequenceGeneralBrowserIFCommon.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            MessageGeneralBrowserIF.AppReqExtStartJobNS.AppReqExtStartJob appReqExtStartJob = MessageGeneralBrowserConvert.StartJobParameter.ToReqMessage(reqStartJob);

            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageGeneralBrowserIF.AppResExtStartJobNS.AppResExtStartJob appResExtStartJob = new MessageGeneralBrowserIF.AppResExtStartJobNS.AppResExtStartJob();
            SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo statusInfo = new SequenceGeneralBrowserIFCommon.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // As with the other requests that return no response, only the merged status tells the
            // caller whether StartJob went through.
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref statusInfo);

            return statusInfo;
        }
        #endregion
    }
}
