/*
 * Sends a set-application-info request from the SDK to the device through MessageLink 4.5 and
 * turns the answer into an SDK StatusInfo. SetApplicationInfo converts the SDK request into a
 * message and stamps it with the configured function version. It then passes the message to
 * MainControlManager and hands the returned device status to AddErrorInfo. The result starts as
 * TotalStatus "1" and takes the device's status, plus any error entries, only when that status is
 * present and not "1".
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using SequenceIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Configuration;
using DRADEVIO.OpenAPISDK.CommonLibrary.Function;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Sequence
{
    /// <summary>
    /// SequenceManager implementation for MessageLink 4.5 whose calls all go through the
    /// MainControlManager given at construction.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        private MessageLink4_5Library.MainControlManager m_Main = null;

        #region

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(MessageLink4_5Library.MainControlManager main)
        {
            // Stored without a null check; SetApplicationInfo dereferences it on every call.
            m_Main = main;
        }
        #endregion

        #region private Method
        /// <summary>
        /// エラー情報追加
        /// </summary>
        /// <param name="messageStatusInfo">エラー情報</param>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {

            // The status is copied when the device status exists and is not "1", its errors when
            // it also holds an error list; otherwise the caller's status is left as is.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The device's status replaces the caller's initial "1" before the error list is
                // checked, so a non-"1" status is kept even when no errors follow.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // A missing list or missing entries ends the copy here, and the status set above
                // remains.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                // An existing list is appended to rather than replaced, so entries already in
                // sequenceStatusInfo are kept.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (StatusErrorInfo info in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object input = info;
                    Object output = new SequenceIF.StatusInfoNS.StatusErrorInfo();
                    // Each device entry is copied into a new SDK entry through CopyValue.AToB; an
                    // entry whose copy returns false is skipped and the loop continues.
                    if (new CopyValue().AToB(input, ref output))
                    {
                        // A clone of the copied entry is added to the list, not the object that
                        // AToB filled.
                        SequenceIF.StatusInfoNS.StatusErrorInfo localErrorInfo = ((SequenceIF.StatusInfoNS.StatusErrorInfo)output).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(localErrorInfo);
                    }
                }
            }
        }
        #endregion

        #region override Method

        /// <summary>
        /// アプリケーション情報設定要求メソッド
        /// </summary>
        public override SequenceIF.StatusInfoNS.StatusInfo SetApplicationInfo(SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The converter builds the message from the SDK request, and the function version is
            // then overwritten with the one from the device settings.
            AppReqExtSetApplicationInfo objReqSetApplicationInfo = Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            objReqSetApplicationInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtSetApplicationInfo appResSetApplicationInfo = new AppResExtSetApplicationInfo();
            SequenceIF.StatusInfoNS.StatusInfo statusInfo = new SequenceIF.StatusInfoNS.StatusInfo();
            // Starts as "1" and changes only if AddErrorInfo finds a device status other than "1".
            statusInfo.TotalStatus = "1";

            // Only the status returned by AppReqExtSetApplicationInfo feeds the result; a null
            // status leaves TotalStatus at "1" with no error list.
            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(objReqSetApplicationInfo, ref appResSetApplicationInfo), ref statusInfo);

            return statusInfo;
        }
        #endregion
    }
}
