/*
 * Runs the SetApplicationInfo sequence against a V4_10 MainControlManager and reduces the
 * message-level status it returns to an SDK StatusInfo. SetApplicationInfo converts the request,
 * sends it, and passes the returned status to AddErrorInfo, which merges the device's total status
 * and error entries into a status that starts as "1".
 */
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Sequence
{
    internal class Sequence : SequenceManager
    {
        private MessageLink4_10Library.MainControlManager m_Main;

        public Sequence(MessageLink4_10Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Copies the device's status and error entries into the sequence status; it returns early
        /// when there is no status or when TotalStatus is "1", leaving the status unchanged.
        /// </summary>
        private void AddErrorInfo(StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            if (messageStatusInfo == null || messageStatusInfo.TotalStatus == "1")
                return;

            // The device total status overwrites the sequence one, even when no errors are copied.
            sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

            // Without an error list only TotalStatus has changed.
            if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                return;

            // Created on demand so entries can be appended.
            if (sequenceStatusInfo.ErrorInfoList == null)
            {
                sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
            }

            foreach (StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
            {
                var messageValue = statusErrorInfo;

                object seqenceValue = new IF.StatusInfoNS.StatusErrorInfo();

                // Each device entry is copied into a new sequence-side StatusErrorInfo by
                // CopyValue.AToB; a clone of it is appended only when AToB returns false.
                if (!new Convert.CopyValue().AToB(messageValue, ref seqenceValue))
                {
                    var clone = ((IF.StatusInfoNS.StatusErrorInfo) seqenceValue).Clone();

                    sequenceStatusInfo.ErrorInfoList.Add(clone);
                }
            }
        }

        /// <summary>
        /// Returns the merged status to the caller; exceptions from conversion or the manager call
        /// are not caught here.
        /// </summary>
        public override IF.StatusInfoNS.StatusInfo SetApplicationInfo(ReqSetApplicationInfo reqSetApplicationInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            var reqApplication = Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            // The request carries the locally configured function version.
            reqApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            var resApplication = new AppResExtSetApplicationInfo();

            // Starting at "1" means the result stays "1" with no errors when the call returns null
            // or a TotalStatus of "1".
            var sequenceStatus = new IF.StatusInfoNS.StatusInfo {TotalStatus = "1"};

            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(reqApplication, ref resApplication), ref sequenceStatus);

            return sequenceStatus;
        }
    }
}
