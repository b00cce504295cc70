/*
 * Base for the per-function-version sequences of the scan library. Every application request here
 * throws SDKLibraryNotSupportedException unless a derived class overrides it. A version therefore
 * answers only the calls it overrides, and any other call fails with the same message.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using GeneralBrowserIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// The application requests of one function version; each version's Sequence overrides those its message
    /// library has.
    /// </summary>
    internal abstract class SequenceManager
    {
        /// <summary>
        /// Message of every not-supported exception thrown below.
        /// </summary>
        private const string MSG_NO_SUPPORTED_FUNCTION_VER = "Specified method is not supported in the specified Function Version.";

        /// <summary>
        /// Stays null until the MFPLogInfo setter is called; derived classes read the log settings
        /// through this field.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// Write-only, because the value is read only through the protected field.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }

        /// <summary>
        /// The ref parameter lets an override fill in or replace the caller's object. The base
        /// throws before touching it.
        /// </summary>
        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo Confirm(GeneralBrowserIF.ReqConfirmNS.ReqConfirm reqConfirm, ref GeneralBrowserIF.ResConfirmNS.ResConfirm resConfirm)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo ChangeScreen(GeneralBrowserIF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo CloseApplication(GeneralBrowserIF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo SetJobReceiptState(GeneralBrowserIF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo StartJob(GeneralBrowserIF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }

        public virtual GeneralBrowserIF.StatusInfoNS.StatusInfo StartStopPolling(GeneralBrowserIF.ReqStartStopPollingNS.ReqStartStopPolling reqStartStopPolling)
        {
            throw new SDKLibraryNotSupportedException(MSG_NO_SUPPORTED_FUNCTION_VER);
        }
    }
}
