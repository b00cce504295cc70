/*
 * Carries out sequence-layer operations for message version 4.5 by turning each sequence request
 * into a message-layer request, sending it through the MainControlManager held in m_Main, and
 * merging the returned message status into a sequence status. Every public operation runs the same
 * steps in the same order: convert the request, stamp it with the device's configured function
 * version, create an empty response for the message layer to fill, seed the status with "1", make
 * the call, then merge the result through AddErrorInfo. Only Confirm turns the message response
 * back into a sequence response, and only while the merged status is still "1". The other
 * operations return just the status. Each call first writes a trace line using log info from
 * SequenceManager.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResCloseApplicationNS;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResExtConfirmNS;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResExtChangeScreenNS;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResExtCloseApplicationNS;

using IFStatusInfo = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResExtSetJobReceiptStateNS;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Sequence
{
    /// <summary>
    /// Sequence Class
    /// This class handles a request on sequence layer, change it to message, transfer it to message layer to process.
    /// </summary>
    class Sequence : SequenceManager
    {
        //Object of MessageLayer
        private MessageGeneralBrowser4_5Library.MainControlManager m_Main;

        /// <summary>
        /// The manager passed here is the only route to the message layer. Every operation reads
        /// the function version from its DeviceCommunicationSetting and sends through it, so a null
        /// main is not caught here; it throws on the first operation call.
        /// </summary>
        public Sequence(MessageGeneralBrowser4_5Library.MainControlManager main)
        {
            this.m_Main = main;
        }

        /// <summary>
        /// Folds a message-layer status into the sequence-layer status. Nothing changes when the
        /// message status is null or equals "1", so the caller's "1" stands.
        /// </summary>
        private void AddErrorInfo(MessageGeneralBrowser4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo
            , ref IFStatusInfo sequenceStatusInfo)
        {
            if (messageStatusInfo != null
                && messageStatusInfo.TotalStatus != "1")
            {
                // The sequence total status takes the message value whenever it is not "1".
                // Callers test it against "1" to decide whether the response is still usable.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // When the message status carries no error entries, only the total status is
                // copied. The sequence error list is left as it was, possibly null.
                if (messageStatusInfo.ErrorInfoList == null
                    || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created only if it is still null, so entries are added to any list
                // already present rather than replacing it.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // Each message error is copied member by member into a new sequence
                // StatusErrorInfo. An entry whose AToB copy returns false is skipped without
                // notice, so the sequence list can end up shorter than the message list. Example:
                // a message status of "2" with three errors, one of which fails to copy, gives
                // TotalStatus "2" and two added entries.
                foreach (MessageGeneralBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo error in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both are typed as Object because AToB takes its target as ref Object. The
                    // result is cast back to StatusErrorInfo after the call.
                    Object seqIFObj = error;
                    Object seqObject = new StatusErrorInfo();

                    Convert.CopyValue convert = new Convert.CopyValue();
                    if (convert.AToB(seqIFObj, ref seqObject))
                    {
                        // A clone of the converted entry is added, not seqObject itself.
                        StatusErrorInfo info = ((StatusErrorInfo)seqObject).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(info);
                    }
                }
            }
        }

        #region ISequence Members

        /// <summary>
        /// Confirm
        ///
        /// This function is to implement the process of confirmation.
        /// </summary>
        /// <param name="reqConfirm">confirmation request parameter</param>
        /// <param name="resConfirm">response parameter</param>
        /// <returns>the processing result</returns>
        public override IFStatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            //Debug Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The request is converted first and FunctionVersion is set afterwards, so the
            // configured device version overrides anything the conversion put there.
            AppReqExtConfirm appReqExtConfirm =  Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Starts empty; the message layer fills it through the ref argument.
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            IFStatusInfo sequenceStatusInfo = new IFStatusInfo();
            // Seeded before the call so the result is defined even when the message layer returns
            // a null status.
            sequenceStatusInfo.TotalStatus = "1";

            // The message-layer call runs inside the argument list. Its returned status goes
            // straight into the merge and is not kept anywhere else.
            AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref sequenceStatusInfo);
            // resConfirm is replaced only when the merged status is still "1". On any other status
            // the caller gets back the object it passed in, untouched by this method.
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return sequenceStatusInfo;
        }

        #endregion

        #region ISequence Members

        /// <summary>
        /// ChangeScreen
        ///
        /// This function is to implement the process of changeScreen.
        /// </summary>
        /// <param name="reqChangeScreen">changeScreen request parameter</param>
        /// <returns>the processing result</returns>
        public override IFStatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            //Debug Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Same order as Confirm: convert the request, then overwrite FunctionVersion with the
            // device's configured version.
            AppReqExtChangeScreen appReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // The message-layer signature needs this response, but its contents never reach the
            // caller. ChangeScreen reports only the merged status.
            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();

            IFStatusInfo sequenceStatusInfo = new IFStatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // AddErrorInfo replaces the seeded "1" with any other message-layer total status and
            // appends its converted errors.
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        #endregion

        #region ISequence Members

        /// <summary>
        /// CloseApplication
        ///
        /// This function is to implement the process of closeApplication.
        /// </summary>
        /// <param name="reqCloseApplication">closeApplication request parameter</param>
        /// <returns>the processing result</returns>
        public override IFStatusInfo CloseApplication(ReqCloseApplication reqCloseApplication)
        {
            //Debug Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AppReqExtCloseApplication appReqExtCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            appReqExtCloseApplication.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // As in ChangeScreen, the filled response is dropped after the call; the returned
            // status is the only outcome.
            AppResExtCloseApplication appResExtCloseApplication = new AppResExtCloseApplication();

            IFStatusInfo sequenceStatusInfo = new IFStatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        #endregion

        #region ISequence Members

        /// <summary>
        /// SetJobReceiptState
        ///
        /// This function is to implement the process of setJobReceiptState.
        /// </summary>
        /// <param name="reqSetJobReceiptState">setJobReceiptState request parameter</param>
        /// <returns>the processing result</returns>
        public override IFStatusInfo SetJobReceiptState(ReqSetJobReceiptState reqSetJobReceiptState)
        {
            //Debug Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AppReqExtSetJobReceiptState appReqSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            appReqSetJobReceiptState.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Filled by the message layer and then discarded; only the status comes back to the
            // caller.
            AppResExtSetJobReceiptState appResSetJobReceiptState = new AppResExtSetJobReceiptState();

            IFStatusInfo sequenceStatusInfo = new IFStatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // Same merge as the other operations: the seeded "1" stays only if the message status
            // is null or "1".
            AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(appReqSetJobReceiptState, ref appResSetJobReceiptState), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        #endregion

        #region ISequence Members

        /// <summary>
        /// StartJob
        ///
        /// This function is to implement the process of startJob.
        /// </summary>
        /// <param name="reqStartJob">StartJob request parameter</param>
        /// <returns>the processing result</returns>
        public override IFStatusInfo StartJob(ReqStartJob reqStartJob)
        {
            //Debug Log
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AppReqExtStartJob appReqExtStartJob = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            // The configured function version is written after conversion, as in every other
            // operation here.
            appReqExtStartJob.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtStartJob appResExtStartJob = new AppResExtStartJob();

            IFStatusInfo sequenceStatusInfo = new IFStatusInfo();
            sequenceStatusInfo.TotalStatus = "1";
            // The StartJob response is discarded after the call; callers learn the outcome only
            // from the returned status.
            AddErrorInfo(this.m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref sequenceStatusInfo);

            return sequenceStatusInfo;
        }

        #endregion
    }
}
