using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Exceptions;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RegistrationDataListNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.SequenceResultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Sequence
{
    /// <summary>
    /// Class to center for the device transmission.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// The main control manager.
        /// </summary>
        private MessageLink5_0Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Message link main control manager.</param>
        public Sequence(MessageLink5_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Add a content to the error information.
        /// </summary>
        /// <param name="messageStatusInfo">MFP transmission status information.</param>
        /// <param name="sequenceStatusInfo">Sequence transmission status information.</param>
        private void AddErrorInfo(MessageLink5_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A non-success status is always copied, and its error list only when non-null; on a null
            // status or TotalStatus "1" the caller's result keeps whatever it already held.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The sequence result takes the device's overall status so a failure reported by
                // the device is not masked by the preset success value.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created lazily, so a result with no errors keeps a null
                    // ErrorInfoList.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }
                foreach (MessageLink5_0Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object inputObj = errorInfo;
                    object outputInstance = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // An entry that fails to convert is skipped rather than aborting the loop, so
                    // the returned list can be shorter than the device's list.
                    if (new MessageLink.V5_0.Convert.CopyValue().AToB(inputObj, ref outputInstance))
                    {
                        // Duplicate class.
                        SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo newStatusErrorInfo =
                            ((SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)outputInstance).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(newStatusErrorInfo);
                    }
                }
            }
        }
        /// <summary>
        /// Set application information.
        /// </summary>
        /// <param name="reqSetApplicationInfo">Set application information request.</param>
        /// <returns>Transmission status information.</returns>
        public override StatusInfo SetApplicationInfo(SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // The request is built from the application's data first; the function version is then
            // overwritten with the configured device setting, whatever the converter put there.
            MessageLink5_0Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo message = MessageLink.V5_0.Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            message.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageLink5_0Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo message2
                = new MessageLink5_0Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();
            SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceResult = new SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo();
            // Preset to "1" so that, when the device reports success or returns no status, the
            // caller sees success with no error list.
            sequenceResult.TotalStatus = "1";

            // The device call's returned status is passed straight to AddErrorInfo, which
            // tolerates a null status.
            AddErrorInfo(
                m_Main.AppReqExtSetApplicationInfo(message, ref message2),
                ref sequenceResult);

            return sequenceResult;
        }
    }
}
