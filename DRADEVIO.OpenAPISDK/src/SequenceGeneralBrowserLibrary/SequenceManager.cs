/*
 * Base for version-specific sequences. Every operation is virtual and by default throws
 * SDKLibraryNotSupportedException with one fixed message. A subclass overrides only the operations
 * its function version supports, so a call to any other one is reported as unsupported instead of
 * silently doing nothing. Log info is pushed in through the write-only MFPLogInfo property, and
 * subclasses read it through the protected field for tracing.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    internal abstract class SequenceManager
    {
        #region Define
        /// <summary>
        /// Every default method uses this message, so all unsupported calls report the same text.
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";
        #endregion

        #region Property

        protected CommonLibrary.Logging.MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// Write-only. Subclasses read the value through m_MFPLogInfo, which stays null until this
        /// property is set.
        /// </summary>
        public CommonLibrary.Logging.MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
        #endregion

        /// <summary>
        /// Confirm is the only operation that also returns data, through its ref parameter; the
        /// default leaves that parameter unchanged because it throws first.
        /// </summary>
        public virtual IF.StatusInfoNS.StatusInfo Confirm(IF.ReqConfirmNS.ReqConfirm reqConfirm, ref IF.ResConfirmNS.ResConfirm resConfirm)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        public virtual IF.StatusInfoNS.StatusInfo ChangeScreen(IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        public virtual IF.StatusInfoNS.StatusInfo CloseApplication(IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        public virtual IF.StatusInfoNS.StatusInfo StartPrintJob(IF.ReqStartPrintJobNS.ReqStartPrintJob reqStartPrintJob)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        public virtual IF.StatusInfoNS.StatusInfo SetJobReceiptState(IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        public virtual IF.StatusInfoNS.StatusInfo StartJob(IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
        public virtual IF.StatusInfoNS.StatusInfo StartStopPolling(IF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            throw new CommonLibrary.SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
    }
}
