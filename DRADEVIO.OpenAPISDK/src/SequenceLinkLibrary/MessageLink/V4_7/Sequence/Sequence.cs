using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Sequence
{
    /// <summary>
    /// Application type of the application 
    /// Process of which is requested from the device or the application 
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// Main control manager
        /// </summary>
        MessageLink4_7Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(MessageLink4_7Library.MainControlManager main)
        {
            // The same MainControlManager supplies the message-layer call and the function version
            // stamped on each request.
            m_Main = main;
        }

        /// <summary>
        /// To add error information of the NACK is left in the SequenceStatusInfo
        /// </summary>
        /// <param name="messageStatusInfo">NACK while left a message layer of StatusInfo</param>
        /// <param name="sequenceStatusInfo">NACK while left a sequence layer of StatusInfo</param>
        private void AddErrorInfo(MessageLink4_7Library.IF.StatusInfoNS.StatusInfo
                                    messageStatusInfo,
                                    ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The status is copied for a non-null status whose TotalStatus is not "1", its errors
            // when it also carries an error array. Otherwise the sequence status is left as the
            // caller set it.
            if ((!ReferenceEquals(messageStatusInfo, null)) &&
                (messageStatusInfo.TotalStatus != "1"))
            {
                // The message-layer TotalStatus replaces the caller's value, and existing errors
                // in the list are kept while the new ones are appended.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if ((ReferenceEquals(messageStatusInfo.ErrorInfoList, null)) ||
                    (ReferenceEquals(messageStatusInfo.ErrorInfoList.StatusErrorInfo, null)))
                {
                    return;
                }
                if (ReferenceEquals(sequenceStatusInfo.ErrorInfoList, null))
                {
                    sequenceStatusInfo.ErrorInfoList
                        = new IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo temp
                    in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object objA = temp;
                    object objB = new IF.StatusInfoNS.StatusErrorInfo();
                    // An entry that CopyValue cannot convert is skipped, so the result may hold
                    // fewer errors than the device reported.
                    if (new Convert.CopyValue().AToB(objA, ref objB))
                    {
                        // Each converted entry is cloned before it is added to the list.
                        IF.StatusInfoNS.StatusErrorInfo clone
                            = ((IF.StatusInfoNS.StatusErrorInfo)objB).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(clone);
                    }
                }
            }
        }

        /// <summary>
        /// To notify information that has been registered to the device
        /// </summary>
        /// <param name="reqSetApplicationInfo">Requester information storage structure SetApplicationInfo</param>
        /// <returns>Processing result that is returned from the device</returns>
        public override IF.StatusInfoNS.StatusInfo
            SetApplicationInfo(
                IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            // Flow: convert the request, stamp the version, call the device, then fold any NACK
            // errors into a status that starts as "1".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SetApplicationInfo convert the request parameter to the message layer from the sequence layer
            MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo reqMessage
                = Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            // target version information is SDK that not have
            reqMessage.FunctionVersion
                = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Declare resMessage
            MessageLink4_7Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo resMessage
                = new MessageLink4_7Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();

            // Response information storage structure
            IF.StatusInfoNS.StatusInfo response = new IF.StatusInfoNS.StatusInfo();

            // SetApplicationInfo execute the method of the message layer
            response.TotalStatus = "1";
            // The response starts as TotalStatus "1", and it keeps that value when the device's
            // status is null or is "1".
            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(reqMessage, ref resMessage), ref response);
            return response;
        }
    }
}
