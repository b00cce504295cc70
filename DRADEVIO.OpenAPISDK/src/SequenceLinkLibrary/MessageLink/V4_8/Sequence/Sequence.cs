/*
 * Turns a SetApplicationInfo call into a message-level request, sends it through the
 * MainControlManager and reports the outcome as a sequence-side StatusInfo. SetApplicationInfo
 * converts the request, stamps the function version from the manager's device communication
 * settings, sends it, and hands the returned message status to AddErrorInfo. AddErrorInfo copies a
 * TotalStatus other than "1" and each convertible error entry into a result that starts out as
 * "1".
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.AppResExtSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Sequence
{
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Set once by the constructor; SetApplicationInfo reads its function version setting and
        /// sends the request through it.
        /// </summary>
        private MessageLink4_8Library.MainControlManager m_Main;

#region [Constracter]
        /// <summary>
        /// Constracter
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(MessageLink4_8Library.MainControlManager main)
        {
            this.m_Main = main;
        }
#endregion

        /// <summary>
        /// Add Error Info
        /// </summary>
        /// <param name="messageStatusInfo">StatusInfo</param>
        /// <param name="sequenceStatusInfo">Sequence StatusInfo</param>
        private void AddErrorInfo(MessageLink4_8Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The device status is taken when it is not "1"; error details are added only when an
            // error list is present.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The status has already been copied at this point, so a failure without an error
                // list is still reported, just with no details.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null) return;
                // Created only when missing, so entries already in the list are kept and new ones
                // are appended after them.
                if (sequenceStatusInfo.ErrorInfoList == null) sequenceStatusInfo.ErrorInfoList = new SequenceLinkLibrary.IF.StatusInfoNS.ErrorInfoList();

                foreach (MessageLink4_8Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object sourceObj = errorInfo;
                    object copiedObj = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo();

                    // The target is passed by ref so AToB can replace it, and the result is read
                    // back from copiedObj; entries whose copy fails are dropped, so the result may
                    // hold fewer errors than the device sent.
                    if (new SequenceLinkLibrary.MessageLink.V4_8.Convert.CopyValue().AToB(sourceObj, ref copiedObj) == true)
                    {
                        SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo errorinfotemp = ((SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)copiedObj).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(errorinfotemp);
                    }
                }
            }
        }

        #region SetApplicationInfo
        /// <summary>
        /// SetApplicationInfo for AppTye
        /// </summary>
        /// <param name="reqSetApplicationInfo"></param>
        public override SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo SetApplicationInfo(SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            //入力引数をメッセージ取得要求に変換
            AppReqExtSetApplicationInfo reqMessage = Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            // Set after conversion, so the configured version overrides anything the converter
            // filled in.
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //メッセージ取得(肯定応答)
            AppResExtSetApplicationInfo resSetApplicationInfo = new AppResExtSetApplicationInfo();
            SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo ret = new SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo();
            // Starts as "1"; AddErrorInfo replaces it when the device reports another status.
            ret.TotalStatus = "1";
            // Only the returned status shapes the result; when it is null or "1", ret goes back
            // unchanged as "1" with no error list.
            AddErrorInfo(this.m_Main.AppReqExtSetApplicationInfo(reqMessage, ref resSetApplicationInfo), ref ret);

            return ret;
        }
        #endregion

    }
}
