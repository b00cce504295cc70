/*
 * Runs the SetApplicationInfo sequence against a MessageLink4_6Library MainControlManager supplied
 * at construction. The Sequence-side request is converted to the Message form, given the
 * FunctionVersion from the manager's device communication setting, and sent through
 * AppReqExtSetApplicationInfo. The Message status that comes back is folded into a new Sequence
 * status, which starts at "1". AddErrorInfo converts each Message error entry with the V4_6
 * CopyValue and appends it to that status.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Sequence
{
    /// <summary>
    /// 実シーケンスへのリンクを行うクラス
    /// </summary>
    internal class Sequence : SequenceLinkLibrary.SequenceManager
    {
        /// <summary>
        /// MainControlManagerクラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_6Library.MainControlManager m_Main;

        public Sequence(DRADEVIO.OpenAPISDK.MessageLink4_6Library.MainControlManager main)
        {
            // main is stored as given. SetApplicationInfo dereferences it and its
            // DeviceCommunicationSetting, so both must be set before the sequence runs.
            m_Main = main;
        }

        /// <summary>
        /// messageStatusInfoの中のエラー情報を
        /// sequenceStatusInfoにコピーする
        /// </summary>
        /// <param name="messageStatusInfo">MessageLink中間層のステータス情報</param>
        /// <param name="sequenceStatusInfo">Sequenceのステータス情報</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // TotalStatus "1" is treated as success, so nothing is copied and the caller's status
            // stays untouched; a null status likewise leaves it as is.
            if (messageStatusInfo == null ||
                messageStatusInfo.TotalStatus == "1")
            {
                return;
            }

            // The failing status is copied before the error list is checked, so a success
            // result never overwrites the caller's value.
            sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

            if (messageStatusInfo.ErrorInfoList == null ||
                messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
            {
                return;
            }

            // The Sequence error list is only created once there is a Message error list to copy
            // from. Entries already in an existing list are kept, and new ones are appended after
            // them.
            if (sequenceStatusInfo.ErrorInfoList == null)
            {
                sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.ErrorInfoList();
            }

            foreach (DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo item in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
            {
                object source = item;
                object target = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo();

                SequenceLinkLibrary.MessageLink.V4_6.Convert.CopyValue cv = new SequenceLinkLibrary.MessageLink.V4_6.Convert.CopyValue();
                // Each entry is converted into a new Sequence StatusErrorInfo, and entries whose
                // AToB call returns false are skipped. What gets added is the result of Clone on
                // the converted object.
                if (cv.AToB(source, ref target))
                {
                    DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo errorInfo = ((DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)target).Clone();
                    sequenceStatusInfo.ErrorInfoList.Add(errorInfo);
                }
            }
        }

        /// <summary>
        /// SetApplicationInfoのシーケンス
        /// </summary>
        /// <param name="reqSetApplicationInfo">SetApplicationInfo要求メッセージ</param>
        /// <returns>ステータス情報</returns>
        public override SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo SetApplicationInfo(SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            //TraceF
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The request is converted by the V4_6 SetApplicationInfoParameter. Setting
            // FunctionVersion next reads through
            // m_Main.DeviceCommunicationSetting.FunctionVersionSetting, so none of those may be
            // null.
            DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo reqMessage =
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            // FunctionVersionの設定
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo resMessage =
                    new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();

            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" means the call reports success unless AddErrorInfo copies a
            // different TotalStatus from the manager's result.
            sequenceStatusInfo.TotalStatus = "1";

            // Only the StatusInfo returned by the manager feeds the result. A null return, or a
            // TotalStatus of "1", leaves this status at "1" with no error list.
            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(reqMessage, ref resMessage), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }
    }
}
